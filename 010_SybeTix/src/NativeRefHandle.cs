/*
 * Wraps a NativeRefData pointer that the constructor stores without checking it, and that
 * op_PointerDereference returns as is. All teardown routes (Dispose, DestroyNative,
 * FinalizeNative, parameterless Reset) end in Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeRefHandle : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeRefData* _ptr;

    public 
    unsafe
    NativeRefHandle(NativeLayouts.NativeRefData* ptr)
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
    NativeLayouts.NativeRefData* op_PointerDereference() {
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
      // Explicit disposal and the finalizer path both reach Reset(0L).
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
