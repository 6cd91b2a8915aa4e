/*
 * Wraps a NativeRecord0032 pointer with IDisposable; op_PointerDereference gives it back unchanged
 * for callers to dereference. Reset(), DestroyHandle, FinalizeHandle and both Dispose overloads
 * share one step, Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeQueueHandle2: IDisposable {
  private unsafe NativeLayouts.NativeRecord0032* _ptr;

  public unsafe NativeQueueHandle2(NativeLayouts.NativeRecord0032* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0032* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
