/*
 * Holds a raw pointer to a native text layout and hands it back through op_PointerDereference.
 * Dispose() calls Dispose(true), which reaches Reset(0L) through ReleaseOnDispose, and then
 * GC.SuppressFinalize; Dispose(false) reaches the same call through ReleaseOnFinalize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeTextHandle3 : IDisposable
{
  private unsafe NativeLayouts.NativeText* _ptr;
  public unsafe NativeTextHandle3(NativeLayouts.NativeText* ptr)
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
  public unsafe NativeLayouts.NativeText* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

  /// <summary>
  /// Makes the same Reset(0L) call that both disposal paths make.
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
