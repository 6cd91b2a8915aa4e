/*
 * Keeps a raw pointer to a native expression layout and gives it back through
 * op_PointerDereference without checks. Teardown through Dispose() or Dispose(false) runs
 * ReleaseOnDispose or ReleaseOnFinalize, and each ends in Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeExpressionHandle : IDisposable
{
  private unsafe NativeLayouts.NativeExpression* _ptr;
  public unsafe NativeExpressionHandle(NativeLayouts.NativeExpression* ptr)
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
  public unsafe NativeLayouts.NativeExpression* op_PointerDereference()
  { return _ptr; }

  #region Reset Block

  public unsafe void Reset()
  {
    Reset(0L);
  }


  /// <summary>
  /// The disposing flag only picks which helper runs; both perform the same reset.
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
