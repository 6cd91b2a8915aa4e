/*
 * Owns a raw pointer to a native ExpressionUtil record and returns it unchanged through
 * op_PointerDereference. Reset(), DestroyHandle, FinalizeHandle and both Dispose overloads all end
 * in the same Reset(0L) call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class ExpressionUtilHandle: IDisposable {
  private unsafe NativeLayouts.ExpressionUtil* _ptr;

  public unsafe ExpressionUtilHandle(NativeLayouts.ExpressionUtil* ptr) {
    _ptr = ptr;
  }
  
  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.ExpressionUtil* op_PointerDereference() {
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
  /// Runs the virtual overload with true, then tells the runtime not to finalize this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
