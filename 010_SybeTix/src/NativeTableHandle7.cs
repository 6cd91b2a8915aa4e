/*
 * Wraps a NativeTable pointer supplied at construction; op_PointerDereference returns it
 * unchanged, null included. Every release path, public or private, goes through Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeTableHandle7: IDisposable {
  private unsafe NativeLayouts.NativeTable* _ptr;

  public unsafe NativeTableHandle7(NativeLayouts.NativeTable* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeTable* op_PointerDereference() {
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
    // Invokes the virtual overload with true, then suppresses finalization so the object is not
    // finalized after explicit disposal.
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
