/*
 * Wraps the NativeTokensData pointer that DataTokensWrapper keeps in its m_PortableObject field.
 * The constructor stores the pointer unchecked, and op_PointerDereference returns it unchanged.
 * Dispose, DestroyNative, FinalizeNative and the parameterless Reset all end in Reset with zero.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeTokensHandle : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeTokensData* _ptr;

    public 
    unsafe
    NativeTokensHandle(NativeLayouts.NativeTokensData* ptr)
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
    NativeLayouts.NativeTokensData* op_PointerDereference() {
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
      // Both branches call Reset(0L), so explicit disposal and finalization end the same way.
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
