/*
 * Stores a raw pointer to a native data-set layout and returns it unchanged from
 * op_PointerDereference. Disposal in either mode and the parameterless Reset all reduce to
 * Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeDataSetHandle : IDisposable
{
  /// <summary>
  /// Assigned only in the constructor and never reassigned in this class.
  /// </summary>
  private unsafe NativeLayouts.NativeDataSet* _ptr;
  public unsafe NativeDataSetHandle(NativeLayouts.NativeDataSet* ptr)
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
  public unsafe NativeLayouts.NativeDataSet* op_PointerDereference()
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
