/*
 * Wraps a raw NativeBufferData pointer in an IDisposable. The constructor stores the pointer as
 * given, without a null check, and op_PointerDereference returns it unchanged. Dispose,
 * DestroyNative, FinalizeNative and the parameterless Reset all end in Reset with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeBufferHandle6 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeBufferData* _ptr;

    public 
    unsafe
    NativeBufferHandle6(NativeLayouts.NativeBufferData* ptr)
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
    NativeLayouts.NativeBufferData* op_PointerDereference() {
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
      // Both branches call Reset(0L), so explicit disposal and the finalizer path end the same
      // way.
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
