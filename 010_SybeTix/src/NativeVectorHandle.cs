/*
 * Stores a NativeRecord044 pointer from its constructor and returns it unchanged from
 * op_PointerDereference. Each of the five release members ends in the same Reset(0L) call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeVectorHandle: IDisposable {
  private unsafe NativeLayouts.NativeRecord044* _ptr;

  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord044* op_PointerDereference() {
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
  /// Calls Dispose(true), then tells the runtime to skip finalizing this instance.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe NativeVectorHandle(NativeLayouts.NativeRecord044* ptr) {
    _ptr = ptr;
  }
}
