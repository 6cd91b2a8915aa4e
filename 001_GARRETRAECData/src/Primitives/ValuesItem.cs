/*
 * Parses an XML string into columns and rows at construction. Each Column under Columns becomes a
 * ColumnItem, added to a list and to two dictionaries keyed by Id and by Name. Each Row under Rows
 * becomes a RowItem built with checkmissing false. DisplayName comes from the optional name
 * argument.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace GARRETRA.EC.Data.Primitives {
  public class ValuesItem : ItemBase {
    #region Properties
    public Dictionary<string, ColumnItem>   ColumnsById    { get; private set; }
    public Dictionary<string, ColumnItem>   ColumnsByName  { get; private set; }
    public List<ColumnItem>                 Columns        { get; private set; }
    public List<RowItem>                    Rows           { get; private set; }
    #endregion
    #region Private Data
    private string m_displayname = string.Empty;
    private string m_description = string.Empty;
    #endregion
    #region Constructors
    /// <summary>
    /// A null name or description keeps the empty-string defaults. The collections are made before
    /// LoadState, which fills them.
    /// </summary>
    public ValuesItem(string values, string name = null, string description = null) {
      this.ColumnsById    = new Dictionary<string, ColumnItem>();
      this.ColumnsByName  = new Dictionary<string, ColumnItem>();
      this.Columns        = new List<ColumnItem>();
      this.Rows           = new List<RowItem>();
      if( name != null )            this.m_displayname = name;
      if( description != null )     this.m_description = description;
      this.LoadState( values );
    }
    #endregion
    #region ItemBase Overrides
    public override string DisplayName {
      get { return ( this.m_displayname ); }
    }
    /// <summary>
    /// Returns an empty string whatever description was passed in.
    /// </summary>
    public override string Description {
      get { return ( string.Empty ); }
    }
    #endregion
    #region Helpers
    private void LoadState(string values) {
      // XElement.Load throws on XML that is not well formed, so construction fails before any
      // column is added.
      XElement  xml = XElement.Load( new System.IO.StringReader( values ) );
      XElement  data;
      
      // If the root has no Columns element, data is null and the next line throws
      // NullReferenceException; the same holds for Rows below.
      data = xml.Element( "Columns" );
      foreach( XElement column in data.Elements( "Column" ) ) {
        ColumnItem  item = new ColumnItem( column );
        this.Columns.Add( item );
        // Dictionary.Add throws on a duplicate or null key, so a repeated Id or Name stops
        // loading, with earlier columns already added.
        this.ColumnsById.Add( item.Id, item );
        this.ColumnsByName.Add( item.Name, item );
      }
      data = xml.Element( "Rows" );
      foreach( XElement row in data.Elements( "Row" ) ) {
        bool      checkmissing = false;
        RowItem   item = new RowItem( row, checkmissing );
        this.Rows.Add( item );
      }                  
    }
    #endregion 
  }
}
