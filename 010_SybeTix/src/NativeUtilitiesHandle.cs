/*
 * Holds a raw pointer to a native utilities layout for CrosstabUtilitiesWrapper, whose cleanup
 * passes it to Module1.DeleteCrosstabUtilities and then drops the handle. The disposal paths and
 * Reset() here all call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeUtilitiesHandle : IDisposable
{
  /// <summary>
  /// Read through op_PointerDereference; it must refer to a live native object until the wrapper's
  /// cleanup has deleted it.
  /// </summary>
  private unsafe NativeLayouts.NativeUtilities* _ptr;
  public unsafe NativeUtilitiesHandle(NativeLayouts.NativeUtilities* ptr)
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
  public unsafe NativeLayouts.NativeUtilities* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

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
