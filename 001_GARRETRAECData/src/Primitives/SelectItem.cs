/*
 * Describes one column chosen for output: its source, variable, label, type, length and formats,
 * plus a random Id made at construction. DisplayName gives the label or the variable name
 * depending on DisplayLabels, and Description reuses it. GetXml writes the item as a Column
 * element, with XSafe turning nulls into empty attributes. Clone copies the descriptive fields
 * into a new item, which gets its own Id.
 */
using System;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Data.Primitives {
  public class SelectItem : ItemBase {
    #region Properties
    public string Id { get; private set; }
    public string SourceId { get; private set; }
    public string Variable { get; private set; }
    public string Alias { get; private set; }
    public string Label { get; private set; }
    public ColumnType Type { get; private set; }
    /// <summary>
    /// Maps Type to localized text. Any type not listed, including Unknown, gets the unknown text.
    /// </summary>
    public string TypeDescription {
      get {
        switch (Type) {
          case ColumnType.Character:
            return Strings.ColumnType_Character;
          case ColumnType.Currency:
            return Strings.ColumnType_Currency;
          case ColumnType.Date:
            return Strings.ColumnType_Date;
          case ColumnType.GeoRef:
            return Strings.ColumnType_GeoRef;
          case ColumnType.Numeric:
            return Strings.ColumnType_Numeric;
          case ColumnType.Time:
            return Strings.ColumnType_Time;
          default:
            return Strings.ColumnType_Unknown;
        }
      }
    }
    public UInt32 Length { get; private set; }
    public string Format { get; private set; }
    public string Informat { get; private set; }
    #endregion
    #region Constructors
    /// <summary>
    /// InitializeState runs first, so Id is set, the text fields are null, Type is Unknown and
    /// Length is 0.
    /// </summary>
    public SelectItem()  {
      this.InitializeState();
    }
    /// <summary>
    /// Only four fields are set here. Length, Format, Informat and Alias have private setters, so
    /// outside code building an item this way always gets 0 and nulls for them.
    /// </summary>
    public SelectItem(string sourceid, string variable, string label, ColumnType type) {
      this.InitializeState();
      this.SourceId = sourceid;
      this.Variable = variable;
      this.Label = label;
      this.Type = type;
    }
    #endregion
    #region Methods
    /// <summary>
    /// Id is not copied, so the clone has a fresh key. DisplayLabels and DataIndex are not copied
    /// either, so the clone starts with false and 0. A null item throws NullReferenceException.
    /// </summary>
    public static SelectItem Clone(SelectItem item) {
      SelectItem clone = new SelectItem();
      clone.SourceId    = item.SourceId;
      clone.Variable    = item.Variable;
      clone.Label       = item.Label;
      clone.Type        = item.Type;
      clone.Length      = item.Length;
      clone.Format      = item.Format;
      clone.Informat    = item.Informat;
      clone.Alias       = item.Alias;
      return ( clone );
    }
    public bool DisplayLabels { get; set; }
    public int DataIndex { get; set; }
    #endregion
    #region ItemBase Overrides
    public override string DisplayName {
      get {
        // Example: with DisplayLabels true, a Label of "   " falls back to Variable, while "Age in
        // years" is returned as it is. With DisplayLabels false the label is never used.
        if( !this.DisplayLabels )                                     return ( this.Variable );
        if( this.Label == null || string.IsNullOrWhiteSpace( this.Label.Trim() ) ) 
                                                                      return ( this.Variable );
        return ( this.Label );
      }
    }
    public override string Description {
      get { return ( this.DisplayName ); }
    }
    #endregion
    #region Xml Related Methods
    /// <summary>
    /// Id, Alias, DisplayLabels and DataIndex are not written. Type is written as its enum name and
    /// Length as a decimal number.
    /// </summary>
    public XElement GetXml() {
      /*<Column 
            Source=""
            Variable=""
            Label=""
            Type=""
            Length=""
            Format=""
            Informat="">*/
      XElement ret = new XElement( "Column",
        new XAttribute( "Source", this.XSafe( this.SourceId ) ),
        new XAttribute( "Variable", this.XSafe( this.Variable ) ),
        new XAttribute( "Label", this.XSafe( this.Label ) ),
        new XAttribute( "Type", this.XSafe( this.Type ) ),
        new XAttribute( "Length", this.XSafe( this.Length ) ),
        new XAttribute( "Format", this.XSafe( this.Format ) ),
        new XAttribute( "Informat", this.XSafe( this.Informat ) ) );
      return ( ret );
    }
    #endregion
    #region Private Helper Methods
    /// <summary>
    /// Keeps XAttribute from getting a null value. Nulls become an empty string and everything else
    /// uses ToString.
    /// </summary>
    private string XSafe(object value) {
      if (value == null) return string.Empty;
      return value.ToString();
    }
    private void InitializeState() {
      // A new key is made on every construction, including inside Clone, so two items never share
      // an Id through copying.
      this.Id        = Util.GetUniqueKey( 8, true );
      this.SourceId  = null;
      this.Variable  = null;
      this.Label     = null;
      this.Type      = ColumnType.Unknown;
      this.Length    = 0;
      this.Format    = null;
      this.Informat  = null;
      this.Alias     = null;
    }
    #endregion
  }
}
