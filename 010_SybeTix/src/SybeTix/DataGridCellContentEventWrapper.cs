/*
 * Reports which grid cell a native cell-content event refers to. Each getter reads the first
 * 64-bit word of the wrapped native data and asks Module1 for the row index or the column index.
 */
using System;

namespace SybeTix {

  public class
  DataGridCellContentEventWrapper : PortableEventWrapper, IDataGridCellContentEvent
    {

// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getRowIndex()
      {
      try {
        return Module1.CellContentEventGetRowIndex(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getColumnIndex()
      {
      try {
        // The index is returned exactly as Module1 gives it, with no range check on this side.
        return Module1.CellContentEventGetColumnIndex(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }
        };
  }
