/*
 * Holds a NativeBlock0782 pointer that op_PointerDereference returns unchanged, and releases it
 * through IDisposable; in this class every release path, including both cleanup methods and
 * Reset(), calls Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAncHandle : IDisposable
{
    public unsafe NativeAncHandle(NativeBlock0782* ptr)
    {
        this._ptr = ptr;
    }

    /// <summary>
    /// cleanup_0 and cleanup_1 are private and do the same thing: each calls Reset(0L), so either
    /// one works as a release step.
    /// </summary>
    unsafe private void cleanup_0()
    {
        this.Reset((long)0);
    }

    unsafe private void cleanup_1()
    {
        this.Reset((long)0);
    }

    [SpecialName]
    public unsafe NativeBlock0782* op_PointerDereference()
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

    private unsafe NativeBlock0782* _ptr;
}
