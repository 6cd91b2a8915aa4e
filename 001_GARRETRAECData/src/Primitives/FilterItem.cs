/*
 * Describes one filter condition on a column and writes it two ways: as a Filter element, whose
 * attributes Sql.FilterItem reads back to build SQL, and as readable text. The column's source,
 * name, type, label, length and formats are fixed at construction, while Operator, State and
 * Values stay settable. FormatValue uses State and Type to decide how each value reads in the
 * text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Format;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// One condition on a column: an operator (EQ, NE, GT, GE, LT, LE, IN, NOTIN, BETWEEN,
  /// NOTBETWEEN, LIKE, NOTLIKE, ISMISSING, ISNOTMISSING) and its values. State says how the values
  /// are read: as constants, column names or macro parameters (DataFilter.TypeConstant,
  /// TypeColumn, TypeParam).
  /// </summary>
  public class FilterItem : FilterItemBase {
    public FilterItem( string sourceid, string variable, ColumnType type, string label, int length, string format, string informat ) {
      this.SourceId = sourceid;
      this.Variable = variable;
      this.Type     = type;
      this.Label    = label;
      this.Length   = length;
      this.Format   = format;
      this.Informat = informat;
      // A new condition is an equality test on constants and has no values until the caller adds
      // them.
      this.Operator = "EQ";
      this.State    = DataFilter.TypeConstant;
      this.Values   = new List<string>();
    }
    public string SourceId { get; private set; }
    public string Variable { get; private set; }
    public ColumnType Type { get; private set; }
    public string Label { get; private set; }
    public int Length { get; private set; }
    public string Format { get; private set; }
    public string Informat { get; private set; }
    public string Operator { get; set; }
    public string State { get; set; }
    public List<string> Values { get; private set; }
    public override XElement GetXml() {
      // Null strings become empty attributes because XAttribute rejects a null value; Type is
      // written as its enum name.
      return ( new XElement( "Filter",
        new XAttribute( "Source", this.SourceId ?? string.Empty ),
        new XAttribute( "Variable", this.Variable ?? string.Empty ),
        new XAttribute( "Label", this.Label ?? string.Empty ),
        new XAttribute( "Type", this.Type ),
        new XAttribute( "Length", this.Length ),
        new XAttribute( "Format", this.Format ?? string.Empty ),
        new XAttribute( "Informat", this.Informat ?? string.Empty ),
        new XAttribute( "Operator", this.Operator ),
        new XAttribute( "State", this.State ),
        this.Values.Select( value => new XElement( "Value", value ) ) ) );
    }
    /// <summary>
    /// "column operator values"; with a formatter, numeric constants show in the column's format.
    /// </summary>
    public override string GetFormattedText( bool uselabels, GARRETRAFormatter_Engine formatter ) {
      string name = uselabels && !string.IsNullOrWhiteSpace( this.Label ) ? this.Label : this.Variable;
      IEnumerable<string> values = this.Values.Select( value => this.FormatValue( value, formatter ) );
      // Empty parts are dropped. Age with ISMISSING and no values reads "Age ISMISSING"; Age with
      // GT and 30 on a numeric column, with no formatter, reads "Age GT 30".
      return ( string.Join( " ", new[] { name, this.Operator, string.Join( ", ", values ) }.Where( part => part.Length > 0 ) ) );
    }
    public override string DisplayName {
      get { return ( this.Variable ); }
    }
    private string FormatValue( string value, GARRETRAFormatter_Engine formatter ) {
      GARRETRAFormat format;
      double number;
      // Character columns and non-constant states are never number-formatted: constants get single
      // quotes (A becomes 'A'), and column and parameter values show as typed.
      if( this.State != DataFilter.TypeConstant || this.Type == ColumnType.Character )
        return ( this.State == DataFilter.TypeConstant ? "'" + value + "'" : value );
      if( formatter == null || !GARRETRAFormat.TryParse( this.Format, out format )
          || !double.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out number ) )
        return ( value );
      // A one-by-one array with one format yields the single formatted number, trimmed of padding;
      // if the format or the number does not parse, the value shows as typed instead.
      return ( formatter.FormatNumericValues( new double[,] { { number } }, new[] { format }, true )[ 0, 0 ].Trim() );
    }
  }
}
