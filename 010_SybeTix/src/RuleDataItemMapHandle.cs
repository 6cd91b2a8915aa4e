/*
 * Carries the NativeBlock1177 pointer that RuleDataItemMapWrapper creates and later passes to
 * DestroyRuleDataItemMap. op_PointerDereference returns it unchanged; all teardown members call
 * Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class RuleDataItemMapHandle: IDisposable {
  private unsafe NativeLayouts.NativeBlock1177* _ptr;

  private unsafe void DestroyHandle() {
    Reset(0L);
  }
  private unsafe void FinalizeHandle() {
    Reset(0L);
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  public unsafe NativeLayouts.NativeBlock1177* op_PointerDereference() {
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

  /// <summary>
  /// Takes the pointer as is; RuleDataItemMapWrapper calls this only after checking the pointer is
  /// non-null and its first word is non-zero.
  /// </summary>
  public unsafe RuleDataItemMapHandle(NativeLayouts.NativeBlock1177* ptr) {
    _ptr = ptr;
  }
}
