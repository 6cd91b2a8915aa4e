/*
 * Four settable integers, horizontal and vertical index and cell values; the interface enforces no
 * range on them.
 */
using SybeTix;
namespace NorveTor {
  public interface IVisibleCells : IBIRDModel {
    int horizontalIndex { get; set;}
    int verticalIndex { get; set;}
    int horizontalCells { get; set;}
    int verticalCells { get; set;}

  }
}
