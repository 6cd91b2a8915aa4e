/*
 * Keeps a NativeStateData pointer exactly as the constructor receives it, with no null check, and
 * exposes it through op_PointerDereference. Dispose, DestroyNative, FinalizeNative and the
 * parameterless Reset all lead to Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeStateHandle3 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeStateData* _ptr;

    public 
    unsafe
    NativeStateHandle3(NativeLayouts.NativeStateData* ptr)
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
    NativeLayouts.NativeStateData* op_PointerDereference() {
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
      // The branches differ only in form, since both call Reset(0L).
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
