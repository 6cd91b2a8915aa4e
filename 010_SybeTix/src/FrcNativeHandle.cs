/*
 * Wraps a raw pointer to a NativeRecord0573 in a disposable object. The constructor stores the
 * pointer and op_PointerDereference hands it back. The public Reset, the finalizer and both
 * branches of Dispose(bool) all call the Reset overload that takes a long, passing zero. Dispose()
 * runs Dispose(true) and then suppresses finalization, so an object disposed explicitly never
 * reaches the finalizer's Dispose(false).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class FrcNativeHandle : IDisposable
{

    // ---------------------------------------------------------
    public unsafe FrcNativeHandle(NativeLayouts.NativeRecord0573 * ptr)
    {
        // The pointer is stored exactly as given, so a null pointer is accepted and later returned
        // unchanged.
        _ptr = ptr;
    }

    // ---------------------------------------------------------
    private unsafe void DestroyNative()
    {
        Reset(0L);
    }

    // ---------------------------------------------------------
    private unsafe void FinalizeNative()
    {
        Reset(0L);
    }

    // ---------------------------------------------------------
    public unsafe void Reset()
    {
        Reset(0L);
    }

    ~FrcNativeHandle()
    {
        // Runs on the finalizer thread with disposing false, and only when Dispose() has not
        // already suppressed finalization.
        Dispose(false);
    }

    // ---------------------------------------------------------
    [HandleProcessCorruptedStateExceptions]
     protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    // ------------------------------------
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeRecord0573*  op_PointerDereference()
    {
            return _ptr;
   }
    
  // ------------------------------------
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

private unsafe NativeLayouts.NativeRecord0573 *_ptr;
}
