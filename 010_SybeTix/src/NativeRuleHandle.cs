/*
 * Stores a raw pointer to a native rule layout and returns it unchanged from
 * op_PointerDereference. Every release route, whether Dispose(true), Dispose(false) or Reset(),
 * ends in Reset(0L), so they all behave alike.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeRuleHandle : IDisposable
{
  /// <summary>
  /// Set by the constructor and only read afterwards in this class; op_PointerDereference returns
  /// it without a null check.
  /// </summary>
  private unsafe NativeLayouts.NativeRule* _ptr;
  public unsafe NativeRuleHandle(NativeLayouts.NativeRule* ptr)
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
  public unsafe NativeLayouts.NativeRule* op_PointerDereference()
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
