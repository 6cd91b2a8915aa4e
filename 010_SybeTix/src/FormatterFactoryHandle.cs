/*
 * Holds the NativeRecord0083 pointer used by FormatterFactoryWrapper, which reads the first 64-bit
 * word behind it for every native call. Reset(), DestroyHandle, FinalizeHandle and Dispose all
 * reduce to Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class FormatterFactoryHandle: IDisposable {
  private unsafe NativeLayouts.NativeRecord0083* _ptr;

  public unsafe FormatterFactoryHandle(NativeLayouts.NativeRecord0083* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0083* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
