/*
 * Holds a raw pointer to a native form layout, returned as is by op_PointerDereference.
 * Dispose(true) calls Reset(0L) directly and Dispose(false) reaches it through ReleaseOnFinalize,
 * so both modes release the same way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativePopulatorHandle : IDisposable
{
  private unsafe NativeLayouts.NativeForm* _ptr;
  private unsafe void ReleaseOnFinalize()
  {
    Reset(0L);
  }


  private unsafe void ReleaseOnDispose()
  {
    Reset(0L);
  }

  [SpecialName]
  public unsafe NativeLayouts.NativeForm* op_PointerDereference()
  { return _ptr; }

  public unsafe void Reset()
  {
    Reset(0L);
  }


  [HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    { Reset(0L); } // End of if
    else
    {
      ReleaseOnFinalize();
    }
    return;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Accepts any pointer, including null; no check is made here.
  /// </summary>
  public unsafe NativePopulatorHandle(NativeLayouts.NativeForm* ptr)
  {
    _ptr = ptr;
    return;
  }
}
