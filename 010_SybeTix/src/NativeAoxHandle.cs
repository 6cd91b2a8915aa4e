/*
 * Owns a NativeAoxLayout pointer behind IDisposable; construction stores it, op_PointerDereference
 * hands it back unchanged, and cleanup_0, cleanup_1, Reset() and Dispose each finish with
 * Reset(0L) in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAoxHandle : IDisposable
{
    public unsafe NativeAoxHandle(NativeAoxLayout* ptr)
    {
        // The pointer is kept as given with no null check, and op_PointerDereference later returns
        // exactly this value.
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
    public unsafe NativeAoxLayout* op_PointerDereference()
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

    private unsafe NativeAoxLayout* _ptr;
}
