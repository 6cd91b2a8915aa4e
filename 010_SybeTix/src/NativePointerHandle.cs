/*
 * Wraps a NativeBlock1273 pointer: the constructor records the address, op_PointerDereference
 * returns it as stored, and the block itself is never copied here. Release goes through Reset with
 * a zero IntPtr, both from Reset() and from either Dispose overload.
 */
#pragma warning disable 1591

public partial class NativePointerHandle: global::System.IDisposable {
  private unsafe global::NativeLayouts.NativeBlock1273* _ptr;

  public unsafe NativePointerHandle(global::NativeLayouts.NativeBlock1273* ptr) {
    _ptr = ptr;

  }

  [global::System.Runtime.CompilerServices.SpecialName] public unsafe global::NativeLayouts.NativeBlock1273* op_PointerDereference() {
  	return (_ptr);
  }

  public unsafe void Reset()
   {
  Reset(((global::System.IntPtr)0));

  }

  /// <summary>
  /// True and false take the same path, since the flag is checked but both branches make one and
  /// the same Reset call.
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
