using System.Collections.Generic;
using System.Xml.Linq;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// One Row element of a Values document: its index and the formatted value of each column by
  /// column id. With checkmissing a missing value reads as null.
  /// </summary>
  public class RowItem {
    public RowItem( XElement row, bool checkmissing ) {
      this.Index  = (int)row.Attribute( "Index" );
      this.Values = new Dictionary<string, string>();
      foreach( XElement data in row.Elements( "Data" ) ) {
        bool missing = checkmissing && (bool)data.Attribute( "IsMissing" );
        this.Values[ (string)data.Attribute( "Id" ) ] = missing ? null : (string)data.Attribute( "Label" );
      }
    }
    public int Index { get; private set; }
    public Dictionary<string, string> Values { get; private set; }
  }
}
