/*
 * Wraps a raw pointer to a native NativeRecord0202 layout, exposed through op_PointerDereference.
 * Dispose(true) calls Reset(0L) inline rather than through ReleaseOnDispose, while Dispose(false)
 * uses ReleaseOnFinalize; both end at the same call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
public partial class NativeFormatHandle2 : IDisposable
{
  private unsafe NativeLayouts.NativeRecord0202* _ptr;
  private unsafe void ReleaseOnFinalize()
  {
    Reset(0L);
  }


  private unsafe void ReleaseOnDispose()
  {
    Reset(0L);
  }

  [SpecialName]
  public unsafe NativeLayouts.NativeRecord0202* op_PointerDereference()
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
  /// Takes the pointer as given; a null pointer is stored without complaint.
  /// </summary>
  public unsafe NativeFormatHandle2(NativeLayouts.NativeRecord0202* ptr)
  {
    _ptr = ptr;
    return;
  }
}
