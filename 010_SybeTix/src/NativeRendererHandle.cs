/*
 * Keeps a raw pointer to a native renderer layout and returns it from op_PointerDereference.
 * Dispose() runs Dispose(true) and then suppresses finalization; the ReleaseOnDispose branch and
 * the ReleaseOnFinalize branch both end in Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeRendererHandle : IDisposable
{
  private unsafe NativeLayouts.NativeRenderer* _ptr;
  public unsafe NativeRendererHandle(NativeLayouts.NativeRenderer* ptr)
  {
    _ptr = ptr;
    return;
  }


  #region Finalizer Block

  private unsafe void ReleaseOnFinalize()
  {
    Reset(0L);
  }


  private unsafe void ReleaseOnDispose()
  {
    Reset(0L);
  }

  #endregion

  [SpecialName]
  public unsafe NativeLayouts.NativeRenderer* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

  /// <summary>
  /// Callable on its own; it makes the same Reset(0L) call as disposal does.
  /// </summary>
  public unsafe void Reset()
  {
    Reset(0L);
  }


  [HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    { ReleaseOnDispose(); } // End of if
    else
    {
      ReleaseOnFinalize();
    }
    return;
  }

  #endregion

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
