/*
 * Wraps a raw pointer to a native NativeRecord0412 layout, exposed through op_PointerDereference.
 * Dispose(true) calls Reset(0L) inline, while Dispose(false) goes through ReleaseOnFinalize; both
 * modes end at the same reset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeStyleHandle : IDisposable
{
  private unsafe NativeLayouts.NativeRecord0412* _ptr;
  private unsafe void ReleaseOnFinalize()
  {
    Reset(0L);
  }


  private unsafe void ReleaseOnDispose()
  {
    Reset(0L);
  }

  [SpecialName]
  public unsafe NativeLayouts.NativeRecord0412* op_PointerDereference()
  { return _ptr; }

  public unsafe void Reset()
  {
    Reset(0L);
  }


  [HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    { Reset(0L); } // End of if
    else
    {
      ReleaseOnFinalize();
    }
    return;
  }

  public void Dispose()
  {
    Dispose(true);
    // Stops the runtime from finalizing the object after an explicit Dispose.
    GC.SuppressFinalize(this);
  }

  public unsafe NativeStyleHandle(NativeLayouts.NativeRecord0412* ptr)
  {
    _ptr = ptr;
    return;
  }
}
