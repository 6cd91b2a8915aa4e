/*
 * Wraps a single native NativeRecord0052 pointer for FormatBinningVariationWrapper, which reads it
 * through op_PointerDereference. Every release path, whether Reset(), Dispose or the private
 * DestroyHandle and FinalizeHandle, funnels into Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class FormatBinningVariationHandle: IDisposable {
  private unsafe NativeLayouts.NativeRecord0052* _ptr;

  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe FormatBinningVariationHandle(NativeLayouts.NativeRecord0052* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0052* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
}
