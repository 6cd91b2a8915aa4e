/*
 * Describes one column in a sort order: its source, variable, label, type, length, formats and
 * direction, with a random Id made at construction. DisplayName picks the label or the variable
 * name. Description builds a localized phrase from the direction and the column type. GetXml
 * writes the item as a Sort element, with direction stored as ASC or DSC. Clone copies the
 * descriptive fields and Order, but the new item gets its own Id.
 */
using System;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Data.Primitives {
  public class SortItem : ItemBase {
    #region Constants
    /// <summary>
    /// These codes go into the Order attribute that GetXml writes.
    /// </summary>
    public const string  c_Ascending  = "ASC";
    public const string  c_Descending = "DSC";
    #endregion
    #region Properties
    public string       Id { get; private set; }
    public string       SourceId { get; private set; }
    public string       Variable { get; private set; }
    public string       Alias { get; private set; }
    public string       Label { get; private set; }
    public ColumnType   Type { get; private set; }
    /// <summary>
    /// Maps Type to localized text. Unlisted types, including Unknown, give the unknown text.
    /// </summary>
    public string       TypeDescription {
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
    public UInt32       Length { get; private set; }
    public string       Format { get; private set; }
    public string       Informat { get; private set; }
    /// <summary>
    /// Unlike the other descriptive fields, Order has a public setter, so the direction can change
    /// after construction.
    /// </summary>
    public eSortOrder   Order { get; set; }
    #endregion
    #region Constructors
    /// <summary>
    /// InitializeState makes Ascending the default direction.
    /// </summary>
    public SortItem() {
      this.InitializeState();
    }
    /// <summary>
    /// Length, Format, Informat and Alias have private setters and stay at 0 and null for items
    /// built here.
    /// </summary>
    public SortItem( string sourceid, string variable, string label, ColumnType type, eSortOrder order ) {
      this.InitializeState();
      this.SourceId  = sourceid;
      this.Variable  = variable;
      this.Label     = label;
      this.Type      = type;
      this.Order     = order;
    }
    #endregion
    #region Methods
    /// <summary>
    /// Copies Order along with the column fields. Id, DisplayLabels and DataIndex are not copied,
    /// so the clone has a fresh key, false and 0. A null item throws NullReferenceException.
    /// </summary>
    public static SortItem Clone(SortItem item) {
      SortItem  clone = new SortItem();
      clone.SourceId    = item.SourceId;
      clone.Variable    = item.Variable;
      clone.Label       = item.Label;
      clone.Type        = item.Type;
      clone.Length      = item.Length;
      clone.Format      = item.Format;
      clone.Informat    = item.Informat;
      clone.Alias       = item.Alias;
      clone.Order       = item.Order;
      return ( clone );
    }
    public bool DisplayLabels { get; set; }
    public int DataIndex { get; set; }
    #endregion
    #region ItemBase Overrides
    public override string DisplayName {
      get {
        // The label is used only when DisplayLabels is true and the label has visible text;
        // otherwise the variable name is returned.
        if( !this.DisplayLabels )                                     return ( this.Variable );
        if( this.Label == null || string.IsNullOrWhiteSpace( this.Label.Trim() ) ) 
                                                                      return ( this.Variable );
        return ( this.Label );
      }
    }
    /// <summary>
    /// Picks a format string from the direction and the type, then fills it with DisplayName.
    /// Character, Date and Time have their own phrases, and every other type, Unknown included,
    /// uses the numeric phrase. Example: Order Descending, Type Date and DisplayName "Start" gives
    /// SortDesc_DateTimeDescending formatted with "Start".
    /// </summary>
    public override string Description {
      get {
        String  ret = string.Empty;
          if (this.Order == eSortOrder.Descending) {
              switch (this.Type) {
                  case ColumnType.Character:
								  ret = string.Format(Strings.SortDesc_CharDescending, this.DisplayName);
                      break;
                  case ColumnType.Date:
                  case ColumnType.Time:
                      ret = string.Format(Strings.SortDesc_DateTimeDescending, this.DisplayName);
                      break;
                  default:
                      ret = string.Format(Strings.SortDesc_NumDescending, this.DisplayName);
                      break;
              }
          } else if (this.Order == eSortOrder.Ascending) {
              switch (this.Type) {
                  case ColumnType.Character:
                      ret = string.Format(Strings.SortDesc_CharAscending, this.DisplayName);
                      break;
                  case ColumnType.Date:
                  case ColumnType.Time:
                      ret = string.Format(Strings.SortDesc_DateTimeAscending, this.DisplayName);
                      break;
                  default:
                      ret = string.Format( Strings.SortDesc_NumAscening, this.DisplayName );
                      break;
              }
          }
          else {
              ret = string.Format(Strings.SortDesc_Default, this.DisplayName);
          }
        return ( ret );
      }
    }
    #endregion
    #region Xml Related Methods
    public XElement GetXml() {
      /*<Sort 
            Source=""
            Variable=""
            Label=""
            Type=""
            Length=""
            Format=""
            Informat=""
            Order="ASC"> */
      string  order = SortItem.c_Ascending;
      // Only Descending writes DSC. Every other value, including one cast outside the enum, writes
      // ASC, even though Description gives the default phrase for such a value.
      if( this.Order == eSortOrder.Descending )   order = SortItem.c_Descending;
      XElement ret = new XElement( "Sort",
        new XAttribute( "Source", this.XSafe( this.SourceId ) ),
        new XAttribute( "Variable", this.XSafe( this.Variable ) ),
        new XAttribute( "Label", this.XSafe( this.Label ) ),
        new XAttribute( "Type", this.XSafe( this.Type ) ),
        new XAttribute( "Length", this.XSafe( this.Length ) ),
        new XAttribute( "Format", this.XSafe( this.Format ) ),
        new XAttribute( "Informat", this.XSafe( this.Informat ) ),
        new XAttribute( "Order", this.XSafe( order ) ) );
      return ( ret );
    }
    #endregion
    #region Private Helper Methods
    /// <summary>
    /// Keeps XAttribute from getting a null value by writing an empty string for null.
    /// </summary>
    private string XSafe( object value ) {
      if( value == null )         return (string.Empty);
      return ( value.ToString() );
    }
    private void InitializeState() {
      // A new key is made on each construction, so an item and its clone never share an Id.
      this.Id        = Util.GetUniqueKey( 8, true );
      this.SourceId  = null;
      this.Variable  = null;
      this.Label     = null;
      this.Type      = ColumnType.Unknown;
      this.Length    = 0;
      this.Format    = null;
      this.Informat  = null;
      this.Alias     = null;
      this.Order     = eSortOrder.Ascending;
    }
    #endregion
  }
}
