/*
 * Owns a NativeRowStateData pointer stored unchecked and returned unchanged by
 * op_PointerDereference. Each release route (Dispose, DestroyNative, FinalizeNative and the
 * parameterless Reset) ends in the Reset overload with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeRowStateHandle : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeRowStateData* _ptr;

    public 
    unsafe
    NativeRowStateHandle(NativeLayouts.NativeRowStateData* ptr)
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
    NativeLayouts.NativeRowStateData* op_PointerDereference() {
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
      // Both branches call Reset(0L), so the disposing flag makes no difference to what happens.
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
