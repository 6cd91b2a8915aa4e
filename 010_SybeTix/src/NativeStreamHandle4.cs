/*
 * Keeps a NativeRecord0533 pointer and gives it back as stored from op_PointerDereference.
 * Reset(), DestroyHandle, FinalizeHandle and both Dispose overloads perform only Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeStreamHandle4: IDisposable {
  private unsafe NativeLayouts.NativeRecord0533* _ptr;

  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe NativeStreamHandle4(NativeLayouts.NativeRecord0533* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0533* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
}
