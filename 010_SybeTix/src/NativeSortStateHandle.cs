/*
 * Wraps the NativeBlock0117 pointer that SortStateWrapper's constructor passes in after checking
 * it, and returns that pointer unchanged from op_PointerDereference. Dispose, DestroyNative,
 * FinalizeNative and the parameterless Reset all end in Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeSortStateHandle : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeBlock0117* _ptr;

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
    NativeLayouts.NativeBlock0117* op_PointerDereference() {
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

    public
    unsafe 
    NativeSortStateHandle(NativeLayouts.NativeBlock0117* ptr)
      {
      _ptr = ptr;
      }

        };
