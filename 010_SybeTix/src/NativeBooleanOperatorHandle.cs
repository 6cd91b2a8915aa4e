/*
 * Holds a raw pointer to a native boolean-operator layout and hands it to callers through
 * op_PointerDereference. Disposal, both release helpers and the parameterless Reset all lead to
 * the Reset(long) overload with 0, so every teardown path ends in the same call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeBooleanOperatorHandle : IDisposable
{
  /// <summary>
  /// Set once by the constructor; nothing in this class checks it for null before returning it.
  /// </summary>
  private unsafe NativeLayouts.NativeBooleanOperator* _ptr;
  public unsafe NativeBooleanOperatorHandle(NativeLayouts.NativeBooleanOperator* ptr)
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
  public unsafe NativeLayouts.NativeBooleanOperator* op_PointerDereference()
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
