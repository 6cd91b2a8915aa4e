/*
 * Owns a NativeAlrLayout pointer behind IDisposable; the pointer is set once by the constructor,
 * returned as is by op_PointerDereference, and each release route here, whether cleanup_0,
 * cleanup_1, Reset() or Dispose, leads to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAlrHandle : IDisposable
{
    public unsafe NativeAlrHandle(NativeAlrLayout* ptr)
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
    public unsafe NativeAlrLayout* op_PointerDereference()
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
        // Dispose(true) performs the release first, and only once it returns does SuppressFinalize
        // tell the runtime not to finalize this object.
        this.Dispose(true);
        GC.SuppressFinalize(this);
        return;
    }

    private unsafe NativeAlrLayout* _ptr;
}
