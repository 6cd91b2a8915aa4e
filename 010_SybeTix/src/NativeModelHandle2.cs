/*
 * Keeps a raw pointer to a native model layout, handed out by op_PointerDereference. Dispose()
 * calls Dispose(true) and then GC.SuppressFinalize; Dispose(true) goes through ReleaseOnDispose
 * and Dispose(false) through ReleaseOnFinalize, and both call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeModelHandle2 : IDisposable
{
  private unsafe NativeLayouts.NativeModel* _ptr;
  public unsafe NativeModelHandle2(NativeLayouts.NativeModel* ptr)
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
  public unsafe NativeLayouts.NativeModel* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

  /// <summary>
  /// Shorthand for Reset(0L), the same call that every release path makes.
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
