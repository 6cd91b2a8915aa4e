/*
 * Holds a NativeQueryData pointer stored as given and exposed unchanged by op_PointerDereference.
 * Dispose, DestroyNative, FinalizeNative and the parameterless Reset each converge on Reset with a
 * zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeQueryHandle5 : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeQueryData* _ptr;

    public 
    unsafe
    NativeQueryHandle5(NativeLayouts.NativeQueryData* ptr)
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
    NativeLayouts.NativeQueryData* op_PointerDereference() {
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
      // The disposing flag selects a branch, yet both branches call Reset(0L), so the outcome is
      // the same either way.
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
