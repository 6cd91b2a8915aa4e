/*
 * Wraps a RawBlock047 pointer the same way: the constructor stores it, op_PointerDereference
 * returns it, and each release method funnels into Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public unsafe partial class NativeRecordHandle4 : IDisposable
{
    private RawBlock047* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([In] [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Whether A_0 is true or false, the release is the same Reset(0L) call.
        if (A_0)
        {
            Reset(0L);
            return;
        }
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        // Runs after the release, so the runtime will not finalize an object that has already been
        // disposed.
        GC.SuppressFinalize(this);
    }

    public NativeRecordHandle4(RawBlock047* ptr)
    {
        _ptr = ptr;
    }

    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }

    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    public RawBlock047* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
