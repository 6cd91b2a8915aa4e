/*
 * Holds a NativeResourceData pointer taken as given by the constructor. Dispose, DestroyNative,
 * FinalizeNative and the parameterless Reset are all routed to Reset with zero. The class has no
 * op_PointerDereference accessor.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeResourceHandle4 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeResourceData* _ptr;

    public 
    unsafe
    NativeResourceHandle4(NativeLayouts.NativeResourceData* ptr)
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
