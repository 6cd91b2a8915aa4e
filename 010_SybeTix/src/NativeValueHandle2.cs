/*
 * Holds one NativeRecord061 pointer and exposes it as is through op_PointerDereference. Reset(),
 * Dispose and the private destroy and finalize helpers all reduce to Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeValueHandle2: IDisposable {
  private unsafe NativeLayouts.NativeRecord061* _ptr;

  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord061* op_PointerDereference() {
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

  public unsafe NativeValueHandle2(NativeLayouts.NativeRecord061* ptr) {
    _ptr = ptr;
  }
}
