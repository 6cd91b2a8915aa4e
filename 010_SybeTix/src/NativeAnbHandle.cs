/*
 * Keeps a NativeAnbLayout pointer for the lifetime of the object and releases it through
 * IDisposable, with cleanup_0, cleanup_1, Reset() and both Dispose overloads all calling Reset(0L)
 * in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAnbHandle : IDisposable
{
    public unsafe NativeAnbHandle(NativeAnbLayout* ptr)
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
    public unsafe NativeAnbLayout* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        // The parameterless Reset is a shorthand that passes 0L to the long overload, which is the
        // same call that Dispose and the cleanup methods make.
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

    private unsafe NativeAnbLayout* _ptr;
}
