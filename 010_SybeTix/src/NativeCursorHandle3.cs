/*
 * Stores a NativeBlock1322 pointer from its constructor and exposes it through
 * op_PointerDereference without copying the block or testing for null. Disposing by either
 * overload and calling Reset() both end in a Reset call with a zero IntPtr.
 */
#pragma warning disable 1591

public partial class NativeCursorHandle3: global::System.IDisposable {
  private unsafe global::NativeLayouts.NativeBlock1322* _ptr;

  [global::System.Runtime.CompilerServices.SpecialName] public unsafe global::NativeLayouts.NativeBlock1322* op_PointerDereference() {
  	return (_ptr);
  }

  public unsafe void Reset()
   {
  Reset(((global::System.IntPtr)0));

  }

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
  // This comes after Dispose(true), so it takes effect only when that call does not throw.
  global::System.GC.SuppressFinalize(this);
  }

  public unsafe NativeCursorHandle3(global::NativeLayouts.NativeBlock1322* ptr) {
    _ptr = ptr;

  }
}

#pragma warning restore
