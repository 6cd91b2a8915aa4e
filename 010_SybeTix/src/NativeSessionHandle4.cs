/*
 * Wraps a NativeSessionData pointer that the constructor keeps as given and op_PointerDereference
 * hands back unchanged. Dispose, DestroyNative, FinalizeNative and the parameterless Reset all
 * funnel into Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeSessionHandle4 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeSessionData* _ptr;

    public 
    unsafe
    NativeSessionHandle4(NativeLayouts.NativeSessionData* ptr)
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
    NativeLayouts.NativeSessionData* op_PointerDereference() {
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
      // Either value of disposing leads to the same Reset(0L) call, so explicit disposal and
      // finalization end alike.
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
