/*
 * Holds a raw pointer to a native record and sends every release path (destroy, finalize, public
 * Reset and Dispose) through the same Reset(null) call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandle3 : IDisposable
{
    private unsafe NativeLayouts.NativeRecord0182* _ptr;

    public unsafe NativeHandle3(NativeLayouts.NativeRecord0182* ptr)
    {
        _ptr = ptr;
    }

    private unsafe void ReleaseOnDestroy()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Both branches make the same Reset(null) call, so the disposing flag changes nothing
        // here.
        if (A_0)
        {
            this.Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
