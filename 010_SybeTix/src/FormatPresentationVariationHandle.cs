/*
 * Keeps the native NativeRecord0062 pointer that FormatPresentationVariationWrapper dereferences
 * before each native call; op_PointerDereference returns it as stored, null included. All teardown
 * members delegate to Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class FormatPresentationVariationHandle: IDisposable {
  private unsafe NativeLayouts.NativeRecord0062* _ptr;

  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public unsafe FormatPresentationVariationHandle(NativeLayouts.NativeRecord0062* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeRecord0062* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
}
