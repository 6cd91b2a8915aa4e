/*
 * Holds a RawBlock046 pointer passed to the constructor and hands it back through
 * op_PointerDereference. Dispose(), Dispose(bool), ReleaseOnDestroy, ReleaseOnFinalize and Reset()
 * all end in the same Reset(0L) call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public unsafe partial class NativeBufferHandle10 : IDisposable
{
    private RawBlock046* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([In] [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Both branches make the identical Reset(0L) call, so the value of A_0 does not change the
        // outcome.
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
        GC.SuppressFinalize(this);
    }

    public NativeBufferHandle10(RawBlock046* ptr)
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

    public RawBlock046* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
