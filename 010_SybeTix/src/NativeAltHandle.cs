/*
 * Keeps a NativeAltLayout pointer and releases it through IDisposable; construction stores the
 * pointer, op_PointerDereference returns it as is, and cleanup_0, cleanup_1, Reset() and Dispose
 * each route to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAltHandle : IDisposable
{
    public unsafe NativeAltHandle(NativeAltLayout* ptr)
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

    /// <summary>
    /// Returns the stored pointer itself rather than a copy of the block, so anything written
    /// through it changes the native memory directly.
    /// </summary>
    [SpecialName]
    public unsafe NativeAltLayout* op_PointerDereference()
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
        this.Dispose(true);
        GC.SuppressFinalize(this);
        return;
    }

    private unsafe NativeAltLayout* _ptr;
}
