/*
 * Holds the NativeBlock1304 pointer handed to the constructor and returns that same address from
 * op_PointerDereference, storing null like any other value. Reset() and both Dispose overloads
 * call Reset with a zero IntPtr.
 */
#pragma warning disable 1591

public partial class NativeStreamHandle2: global::System.IDisposable {
  private unsafe global::NativeLayouts.NativeBlock1304* _ptr;

  public unsafe NativeStreamHandle2(global::NativeLayouts.NativeBlock1304* ptr) {
    _ptr = ptr;

  }

  [global::System.Runtime.CompilerServices.SpecialName] public unsafe global::NativeLayouts.NativeBlock1304* op_PointerDereference() {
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
  // This is placed after Dispose(true), so finalization is suppressed only if releasing did not
  // throw.
  global::System.GC.SuppressFinalize(this);
  }
}

#pragma warning restore
