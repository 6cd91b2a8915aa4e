/*
 * Wraps a raw NativeBlock0213 pointer in a disposable object. The constructor stores the pointer
 * and op_PointerDereference returns it unchanged. Every release path in this class ends in
 * Reset(0L): Reset(), both Release helpers and Dispose in either mode.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeSessionHandle5 : IDisposable
{
    private unsafe NativeLayouts.NativeBlock0213* _ptr;

    private unsafe void ReleaseDisposing()
    {
        Reset(0L);
    }

    private unsafe void ReleaseFinalizing()
    {
        Reset(0L);
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock0213* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

    public void Dispose()
    {
        Dispose(true);
        // After Dispose(true) has run Reset(0L), this stops the garbage collector from finalizing
        // the object.
        GC.SuppressFinalize(this);
    }

    public unsafe NativeSessionHandle5(NativeLayouts.NativeBlock0213* ptr)
    {
        _ptr = ptr;
    }
}
