/*
 * Keeps a NativeRecord0432 pointer and returns it unchanged from op_PointerDereference; a null
 * pointer given to the constructor comes back as null. Each release member routes to Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeMapHandle5: IDisposable {
  private unsafe NativeLayouts.NativeRecord0432* _ptr;

  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0432* op_PointerDereference() {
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
  /// Runs the overridable Dispose(true), then stops the runtime from finalizing this instance.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe NativeMapHandle5(NativeLayouts.NativeRecord0432* ptr) {
    _ptr = ptr;
  }
}
