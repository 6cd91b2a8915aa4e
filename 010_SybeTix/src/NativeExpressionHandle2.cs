/*
 * Owns a NativeExpressionData pointer that the constructor stores unchecked and
 * op_PointerDereference returns as is. All release routes (Dispose, DestroyNative, FinalizeNative
 * and the parameterless Reset) call the Reset overload with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeExpressionHandle2 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeExpressionData* _ptr;

    public 
    unsafe
    NativeExpressionHandle2(NativeLayouts.NativeExpressionData* ptr)
      {
      _ptr = ptr;
      }

    private
    void DestroyNative() {
      Reset(0L);
    }
    private
    void FinalizeNative() {
      Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public
    unsafe 
    NativeLayouts.NativeExpressionData* op_PointerDereference() {
      return _ptr;
      }

    public
    unsafe 
    void
    Reset() {
      Reset(0);
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual
    unsafe 
    void
    Dispose([MarshalAs(UnmanagedType.U1)] bool  disposing) {
      // Both branches make the same Reset(0L) call, so the value of disposing does not alter the
      // outcome.
      if (disposing)
        Reset(0L);
      else {
        Reset(0L);
        }
    }

    public
    void
    Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
      }

        };
