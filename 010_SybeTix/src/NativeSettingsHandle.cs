/*
 * Holds a NativeRecord0263 pointer stored unchecked by the constructor and returned as is from
 * op_PointerDereference. Every teardown route (Dispose, DestroyNative, FinalizeNative,
 * parameterless Reset) converges on Reset with a zero argument.
 */
using System;
using System.Runtime.InteropServices;

  public partial class
  NativeSettingsHandle : System.IDisposable
    {
    private
    unsafe
    NativeLayouts.NativeRecord0263* _ptr;
    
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
    NativeLayouts.NativeRecord0263* op_PointerDereference() {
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
      // Both branches make the identical Reset(0L) call, whichever way disposing is set.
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
    NativeSettingsHandle(NativeLayouts.NativeRecord0263* ptr)
      {
      _ptr = ptr;
      }
        };
