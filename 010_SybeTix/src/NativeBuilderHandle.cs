/*
 * Wraps a raw pointer to a native NativeBlock1238 layout and returns it unchanged from
 * op_PointerDereference. Both branches of Dispose(bool) call Reset(0L) directly, so disposing and
 * finalizing take the same path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeBuilderHandle : IDisposable
{
  private unsafe NativeLayouts.NativeBlock1238* _ptr;
  [HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    { Reset(0L); } // End of if
    else
    {
      Reset(0L);
    }
    return;
  }

  public void Dispose()
  {
    Dispose(true);
    // Tells the runtime not to finalize this object, because Dispose(true) has already made the
    // Reset(0L) call.
    GC.SuppressFinalize(this);
  }

  public unsafe NativeBuilderHandle(NativeLayouts.NativeBlock1238* ptr)
  {
    _ptr = ptr;
    return;
  }

  private unsafe void ReleaseOnFinalize()
  {
    Reset(0L);
  }


  private unsafe void ReleaseOnDispose()
  {
    Reset(0L);
  }

  [SpecialName]
  public unsafe NativeLayouts.NativeBlock1238* op_PointerDereference()
  { return _ptr; }

  public unsafe void Reset()
  {
    Reset(0L);
  }
}
