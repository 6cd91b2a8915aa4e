/*
 * Keeps a NativeContextData pointer exactly as the constructor receives it, even if it is null,
 * and op_PointerDereference hands it back unchanged. Every teardown route (Dispose, DestroyNative,
 * FinalizeNative, parameterless Reset) converges on Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeContextHandle2 : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeContextData* _ptr;
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual
    unsafe 
    void
    Dispose([MarshalAs(UnmanagedType.U1)] bool  disposing) {
      // Either value of disposing leads to Reset(0L), so the flag does not change what happens
      // here.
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
    NativeContextHandle2(NativeLayouts.NativeContextData* ptr)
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
    NativeLayouts.NativeContextData* op_PointerDereference() {
      return _ptr;
      }

    public
    unsafe 
    void
    Reset() {
      Reset(0);
      }

        };
