/*
 * Reports counts and any-flags for selected, excluded and highlighted rows held by a native
 * row-states object, plus per-index setters for the excluded and highlighted states. Every method
 * reads the first 64-bit word of the wrapped native data and hands it to Module1 with its
 * arguments. The setters end with GC.KeepAlive so the wrapper stays reachable until the native
 * call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace SybeTix {

  public class
  RowStatesWrapper : EventDispatcherWrapper, IRowStates
    {
// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getNumberOfRows()
      {
      try {
        // Total row count as Module1 reports it. The per-state counts below are separate native
        // queries, not derived from this value.
        return Module1.RowStatesGetNumberOfRows(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getNumberOfSelectedIndices()
      {
      try {
        return Module1.RowStatesGetNumberOfSelectedIndices(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    areAnySelected()
      {
      try {
        // A separate native query, not computed here from getNumberOfSelectedIndices; the bool
        // comes back as one byte per the U1 marshalling.
        return Module1.RowStatesAreAnySelected(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getNumberOfExcludedIndices()
      {
      try {
        return Module1.RowStatesGetNumberOfExcludedIndices(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    areAnyExcluded()
      {
      try {
        return Module1.RowStatesAreAnyExcluded(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    setExcludedAtIndex([MarshalAs(UnmanagedType.U1)] bool  state,int  index)
      {
      try {
        // The flag comes first, then the row index; no bounds check happens on this side.
        Module1.RowStatesSetExcludedAtIndex(*(long*)getWrappedClass().op_PointerDereference(),state,index);
        }
      catch(Exception e) {
        throw e;
        }
      // Without KeepAlive the wrapper could become unreachable once the pointer word was read,
      // letting finalization run during the native call.
      GC.KeepAlive(this);
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    int
    getNumberOfHighlightedIndices()
      {
      try {
        return Module1.RowStatesGetNumberOfHighlightedIndices(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    areAnyHighlighted()
      {
      try {
        // Like the other any-queries, this is answered natively rather than by comparing a count
        // with zero.
        return Module1.RowStatesAreAnyHighlighted(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    setHighlightedAtIndex([MarshalAs(UnmanagedType.U1)] bool  state,int  index)
      {
      try {
        // Mirrors setExcludedAtIndex: the state, then the index, both passed through unchecked.
        Module1.RowStatesSetHighlightedAtIndex(*(long*)getWrappedClass().op_PointerDereference(),state,index);
        }
      catch(Exception e) {
        throw e;
        }
      GC.KeepAlive(this);
      }
        };
  }
