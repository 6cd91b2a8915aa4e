/*
 * Keeps a NativeBlock0657 pointer received by the constructor with no null check and returns it
 * unchanged from op_PointerDereference. Dispose, DestroyNative, FinalizeNative and the
 * parameterless Reset all lead to Reset with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

  public partial class
  NativePointerHolder : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeBlock0657* _ptr;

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
    NativeLayouts.NativeBlock0657* op_PointerDereference() {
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
      // Both branches make the identical Reset(0L) call.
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
      // SuppressFinalize runs only after Dispose(true) has returned, asking the runtime not to
      // finalize this object afterwards.
      GC.SuppressFinalize(this);
      }

    public 
    unsafe
    NativePointerHolder(NativeLayouts.NativeBlock0657* ptr)
      {
      _ptr = ptr;
      }

        };
