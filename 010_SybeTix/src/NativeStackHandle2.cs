/*
 * Stores the NativeRecord0042 pointer handed to its constructor and returns it unchanged from
 * op_PointerDereference. All five release members delegate to the same Reset(0L) call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeStackHandle2: IDisposable {
  private unsafe NativeLayouts.NativeRecord0042* _ptr;

  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0042* op_PointerDereference() {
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
  /// Runs Dispose(true) and then asks the runtime not to finalize this instance.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe NativeStackHandle2(NativeLayouts.NativeRecord0042* ptr) {
    _ptr = ptr;
  }
}
