/*
 * Wraps a raw pointer to a native number layout and exposes it through op_PointerDereference.
 * Explicit disposal and the parameterless Reset both lead to Reset(0L), the former by way of
 * Dispose(true) and ReleaseOnDispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeNumberHandle : IDisposable
{
  /// <summary>
  /// Stored as given by the constructor; callers dereference it through op_PointerDereference, so
  /// it must refer to a live native object.
  /// </summary>
  private unsafe NativeLayouts.NativeNumber* _ptr;
  public unsafe NativeNumberHandle(NativeLayouts.NativeNumber* ptr)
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
  public unsafe NativeLayouts.NativeNumber* op_PointerDereference()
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
