/*
 * Ties a NativeAlzLayout pointer to IDisposable: the constructor records it, op_PointerDereference
 * exposes it unchanged, and the cleanup methods, Reset() and both Dispose overloads here all
 * finish by calling Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeAlzHandle : IDisposable
{
    public unsafe NativeAlzHandle(NativeAlzLayout* ptr)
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
    public unsafe NativeAlzLayout* op_PointerDereference()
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
        // Dispose(bool) is virtual so a subclass can add its own release steps; in this class
        // either value of disposing leads to Reset(0L).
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

    private unsafe NativeAlzLayout* _ptr;
}
