/*
 * Wraps a NativeBlock1127 pointer stored as given, with no null check, and returned unchanged by
 * op_PointerDereference. Dispose, DestroyNative, FinalizeNative and the parameterless Reset each
 * end in Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeDataHandle : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeBlock1127* _ptr;
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual
    unsafe 
    void
    Dispose([MarshalAs(UnmanagedType.U1)] bool  disposing) {
      // Explicit disposal and the finalizer path both reach Reset(0L), so they behave identically.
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

    public 
    unsafe
    NativeDataHandle(NativeLayouts.NativeBlock1127* ptr)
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
    NativeLayouts.NativeBlock1127* op_PointerDereference() {
      return _ptr;
      }

    public
    unsafe 
    void
    Reset() {
      Reset(0);
      }

        };
