/*
 * Holds a NativeCursorData pointer taken unchecked from the constructor and exposes it through
 * op_PointerDereference. Disposal, DestroyNative, FinalizeNative and the parameterless Reset all
 * funnel into the one Reset overload with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeCursorHandle6 : System.IDisposable
    {
    private 
    unsafe 
    NativeLayouts.NativeCursorData* _ptr;

    public 
    unsafe
    NativeCursorHandle6(NativeLayouts.NativeCursorData* ptr)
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
    NativeLayouts.NativeCursorData* op_PointerDereference() {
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
      // The disposing flag picks a branch, but both branches make the same Reset(0L) call.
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
