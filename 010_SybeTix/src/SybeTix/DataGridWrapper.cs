/*
 * Forwards three data-grid operations to Module1: reading a column's sort direction, and resetting
 * resized or reordered columns. Each call is keyed by the first 64-bit word of the wrapped native
 * data.
 */
using System;

namespace SybeTix {

  public class
  DataGridWrapper : BaseUIModelWrapper, IDataGrid
    {

// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    SortDirection
    getSortDirection(int  columnIndex)
      {
      try {
        // columnIndex is passed on unchecked. The returned value is cast to SortDirection, which
        // keeps its number, so both enums must agree on numbering.
        commons.SortDirection.SortDirectionValue retval = Module1.DataGridGetSortDirection(*(long*)getWrappedClass().op_PointerDereference(),columnIndex);
        return (SortDirection)retval;
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    resetResizedColumns()
      {
      try {
        Module1.DataGridResetResizedColumns(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      // KeepAlive holds this wrapper reachable until the native reset returns.
      GC.KeepAlive(this);
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    resetReorderedColumns()
      {
      try {
        Module1.DataGridResetReorderedColumns(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      GC.KeepAlive(this);
      }
        };
  }
