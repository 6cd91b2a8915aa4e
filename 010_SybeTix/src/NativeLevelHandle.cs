/*
 * Holds a raw pointer to a native level layout and returns it through op_PointerDereference.
 * Dispose(bool) calls Reset(0L) in both branches, so the disposing flag has no effect on what is
 * released.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeLevelHandle : IDisposable
{
  private unsafe NativeLayouts.NativeLevel* _ptr;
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
    // Stops a later finalizer run for this object once it has been disposed explicitly.
    GC.SuppressFinalize(this);
  }

  [SpecialName]
  public unsafe NativeLayouts.NativeLevel* op_PointerDereference()
  { return _ptr; }

  public unsafe NativeLevelHandle(NativeLayouts.NativeLevel* ptr)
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

  public unsafe void Reset()
  {
    Reset(0L);
  }
}
