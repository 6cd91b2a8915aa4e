/*
 * Copies a picked row or column to the clipboard through Module1. The isRow flag chooses between
 * the two and is marshalled as a single byte.
 */
using System;
using System.Runtime.InteropServices;

namespace SybeTix {

  public class
  DataGridRendererWrapper : ScrollViewWrapper, IDataGridRenderer
    {
// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    copyRowColumn2Clipboard(int  pickId,[MarshalAs(UnmanagedType.U1)] bool  isRow)
      {
      try {
        Module1.DataGridRendererCopyRowColumn2Clipboard(*(long*)getWrappedClass().op_PointerDereference(),pickId,isRow);
        }
      catch(Exception e) {
        throw e;
        }
      // Keeps this wrapper reachable until the native copy has returned.
      GC.KeepAlive(this);
      }
        };
  }
