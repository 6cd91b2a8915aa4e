/*
 * Holds a DescriptionContextStruct pointer, set by the constructor and returned as is from
 * op_PointerDereference. Every teardown entry, public or private, calls Reset(0L) and does nothing
 * else.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeRecordHandle2: IDisposable {
  private unsafe NativeLayouts.DescriptionContextStruct* _ptr;

  public unsafe NativeRecordHandle2(NativeLayouts.DescriptionContextStruct* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.DescriptionContextStruct* op_PointerDereference() {
    return (_ptr);
  }
  public unsafe void Reset() {
    Reset(0L);
  }
  [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    Reset(0L);
  }

  /// <summary>
  /// Disposes through the virtual overload with true, then skips later finalization of this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
