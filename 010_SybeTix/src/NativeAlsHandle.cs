/*
 * Wraps a NativeAlsLayout pointer so managed code can reach the native block and release it
 * through IDisposable, with the two cleanup methods, Reset() and both Dispose overloads all
 * calling Reset(0L) in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAlsHandle : IDisposable
{
    /// <summary>
    /// The pointer is stored exactly as given with no null check, and op_PointerDereference later
    /// returns this same value, null included.
    /// </summary>
    public unsafe NativeAlsHandle(NativeAlsLayout* ptr)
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
    public unsafe NativeAlsLayout* op_PointerDereference()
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

    private unsafe NativeAlsLayout* _ptr;
}
