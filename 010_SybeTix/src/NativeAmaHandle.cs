/*
 * Holds a NativeBlock0752 pointer and exposes it through op_PointerDereference, while IDisposable
 * and the private cleanup methods release it; each of those paths, and Reset(), ends in Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAmaHandle : IDisposable
{
    public unsafe NativeAmaHandle(NativeBlock0752* ptr)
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
    public unsafe NativeBlock0752* op_PointerDereference()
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
            this.Reset((long)0);
            return;
        }
        this.Reset((long)0);
        return;
    }

    public void Dispose()
    {
        // A second Dispose call runs Reset(0L) again, because this class keeps no record of an
        // earlier disposal.
        this.Dispose(true);
        GC.SuppressFinalize(this);
        return;
    }

    private unsafe NativeBlock0752* _ptr;
}
