/*
 * Wraps a NativeBlock1282 pointer: the constructor stores whatever address it is given, null
 * included, and op_PointerDereference hands the same address back. Reset() and both branches of
 * Dispose(bool) pass a zero IntPtr to the other Reset overload.
 */
#pragma warning disable 1591

public partial class NativeCounterHandle: global::System.IDisposable {
  private unsafe global::NativeLayouts.NativeBlock1282* _ptr;

  public unsafe NativeCounterHandle(global::NativeLayouts.NativeBlock1282* ptr) {
    _ptr = ptr;

  }

  [global::System.Runtime.CompilerServices.SpecialName] public unsafe global::NativeLayouts.NativeBlock1282* op_PointerDereference() {
  	return (_ptr);
  }

  public unsafe void Reset()
   {
  Reset(((global::System.IntPtr)0));

  }

  /// <summary>
  /// The disposing flag does not change behaviour here, because true and false run the same Reset
  /// call.
  /// </summary>
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
  if (disposing) {
  Reset(((global::System.IntPtr)0));

  } else {
  Reset(((global::System.IntPtr)0));

  }

  }

  public void Dispose()
   {
  Dispose(true);
  global::System.GC.SuppressFinalize(this);
  }
}

#pragma warning restore
