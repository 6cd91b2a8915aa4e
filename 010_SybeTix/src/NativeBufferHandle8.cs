/*
 * Stores one NativeBuffer3 pointer and exposes it through op_PointerDereference without any check.
 * Whichever way the handle is released, the call ends in Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeBufferHandle8: IDisposable {
  private unsafe NativeLayouts.NativeBuffer3* _ptr;

  public unsafe NativeBufferHandle8(NativeLayouts.NativeBuffer3* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeBuffer3* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  /// <summary>
  /// Calls Dispose(true) first, then suppresses finalization so the object is not finalized
  /// afterwards.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
