/*
 * Holds a NativeHandleOwnerData pointer that the constructor takes as given. Dispose,
 * DestroyNative, FinalizeNative and the parameterless Reset are all routed to Reset with zero.
 * Unlike the sibling handles, it offers no op_PointerDereference accessor.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeHandleOwner : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeHandleOwnerData* _ptr;

    public 
    unsafe
    NativeHandleOwner(NativeLayouts.NativeHandleOwnerData* ptr)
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
      // The same Reset(0L) call is made whatever disposing is.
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
