/*
 * Keeps a NativeBlock0792 pointer, exposes it through op_PointerDereference and releases it
 * through IDisposable, with the two cleanup methods, Reset() and both Dispose overloads here
 * ending in Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAoiHandle : IDisposable
{
    public unsafe NativeAoiHandle(NativeBlock0792* ptr)
    {
        this._ptr = ptr;
    }

    unsafe private void cleanup_0()
    {
        this.Reset((long)0);
    }

    unsafe private void cleanup_1()
    {
        this.Reset((long)0);
    }

    [SpecialName]
    public unsafe NativeBlock0792* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset((long)0);
        return;
    }

    [HandleProcessCorruptedStateExceptions]
    unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // With disposing set to true this branch returns early, but it makes the same
            // Reset(0L) call as the other branch, so both end the same way.
            this.Reset((long)0);
            return;
        }
        this.Reset((long)0);
        return;
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        return;
    }

    private unsafe NativeBlock0792* _ptr;
}
