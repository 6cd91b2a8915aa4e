/*
 * Wraps a NativePopulator pointer stored unchecked by the constructor and handed back unchanged by
 * op_PointerDereference. Every release route (Dispose, DestroyNative, FinalizeNative,
 * parameterless Reset) ends in Reset with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativePointerHandle2 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativePopulator* _ptr;

    public 
    unsafe
    NativePointerHandle2(NativeLayouts.NativePopulator* ptr)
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
    NativeLayouts.NativePopulator* op_PointerDereference() {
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
      // Either branch calls Reset(0L), so explicit disposal and the finalizer path end alike.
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
