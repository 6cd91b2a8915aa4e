/*
 * Keeps a raw pointer to a native text-style layout, returned unchanged by op_PointerDereference.
 * The release helpers, Dispose(bool) and the parameterless Reset all lead to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeTextStyleHandle : IDisposable
{
  private unsafe NativeLayouts.NativeTextStyle* _ptr;
  public unsafe NativeTextStyleHandle(NativeLayouts.NativeTextStyle* ptr)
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
  public unsafe NativeLayouts.NativeTextStyle* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

  public unsafe void Reset()
  {
    Reset(0L);
  }


  /// <summary>
  /// Branches only to pick ReleaseOnDispose or ReleaseOnFinalize; both make the identical Reset(0L)
  /// call, so the flag does not change what is released.
  /// </summary>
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
