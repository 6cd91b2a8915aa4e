/*
 * Holds the NativeBlock0313 pointer that URLWrapper builds in its constructor and returns it
 * unchanged from op_PointerDereference, where URLWrapper reads its first 8 bytes as a long.
 * Reset() and both Dispose overloads call Reset with a zero IntPtr.
 */
#pragma warning disable 1591

public partial class PortableObjectHandle: global::System.IDisposable {
  private unsafe global::NativeLayouts.NativeBlock0313* _ptr;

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
  // This follows Dispose(true), so it is skipped when releasing throws.
  global::System.GC.SuppressFinalize(this);
  }

  [global::System.Runtime.CompilerServices.SpecialName] public unsafe global::NativeLayouts.NativeBlock0313* op_PointerDereference() {
  	return (_ptr);
  }

  public unsafe void Reset()
   {
  Reset(((global::System.IntPtr)0));

  }

  public unsafe PortableObjectHandle(global::NativeLayouts.NativeBlock0313* ptr) {
    _ptr = ptr;

  }
}

#pragma warning restore
