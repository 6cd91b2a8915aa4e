using System.Xml.Linq;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// One Column element of a Values document: its id (C1, C2, ...) and name.
  /// </summary>
  public class ColumnItem {
    public ColumnItem( XElement column ) {
      this.Id   = (string)column.Attribute( "Id" );
      this.Name = (string)column.Attribute( "Name" );
    }
    public string Id { get; private set; }
    public string Name { get; private set; }
  }
}
