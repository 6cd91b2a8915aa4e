/*
 * Owns a raw pointer to a native crosstab layout and passes it out through op_PointerDereference.
 * Dispose() runs Dispose(true), which goes through ReleaseOnDispose, while the false branch goes
 * through ReleaseOnFinalize; both helpers call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeCrosstabHandle : IDisposable
{
  private unsafe NativeLayouts.NativeCrosstab* _ptr;
  public unsafe NativeCrosstabHandle(NativeLayouts.NativeCrosstab* ptr)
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

  /// <summary>
  /// Returns the stored pointer as is; callers dereference it, so it must still point to a live
  /// native object.
  /// </summary>
  [SpecialName]
  public unsafe NativeLayouts.NativeCrosstab* op_PointerDereference()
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
