/*
 * Keeps a raw NativeBlock0762 pointer and ties its release to IDisposable: the constructor stores
 * the pointer, op_PointerDereference hands it back unchanged, and in this class cleanup_0,
 * cleanup_1, Reset() and Dispose all end in a call to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAlpHandle : IDisposable
{
    public unsafe NativeAlpHandle(NativeBlock0762* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void cleanup_0()
    {
        this.Reset(0L);
    }

    private unsafe void cleanup_1()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeBlock0762* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
        return;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the same Reset(0L) call, so the release does not depend on the value
        // of the disposing flag.
        if (disposing)
        {
            this.Reset(0L);
            return;
        }
        this.Reset(0L);
        return;
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        return;
    }

    private unsafe NativeBlock0762* _ptr;
}
