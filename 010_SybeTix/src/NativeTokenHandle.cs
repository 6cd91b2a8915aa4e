/*
 * Holds a NativeTokenData pointer stored as given and returned unchanged by op_PointerDereference.
 * All release routes (Dispose, DestroyNative, FinalizeNative and the parameterless Reset) call the
 * Reset overload with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeTokenHandle : System.IDisposable
    {
    private
    unsafe 
    NativeLayouts.NativeTokenData* _ptr;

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
    NativeLayouts.NativeTokenData* op_PointerDereference() {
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
      // Whatever disposing is, the same Reset(0L) call runs.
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
    NativeTokenHandle(NativeLayouts.NativeTokenData* ptr)
      {
      _ptr = ptr;
      }

        };
