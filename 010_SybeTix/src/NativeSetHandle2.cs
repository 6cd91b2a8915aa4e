/*
 * Owns a NativeRecord0012 pointer and exposes it through op_PointerDereference with no null check.
 * Reset(), Dispose and the private destroy and finalize helpers all end in Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeSetHandle2: IDisposable {
  private unsafe NativeLayouts.NativeRecord0012* _ptr;

  public unsafe NativeSetHandle2(NativeLayouts.NativeRecord0012* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0012* op_PointerDereference() {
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
