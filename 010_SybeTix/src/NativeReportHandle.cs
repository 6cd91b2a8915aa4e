/*
 * Holds a raw NativeReportBlock pointer given at construction and hands it back unchanged from
 * op_PointerDereference. Reset() and both Dispose paths forward to the Reset overload with zero,
 * and the public Dispose also suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
public unsafe partial class NativeReportHandle : IDisposable
{
    // Fields
    unsafe private NativeReportBlock* _ptr;

    // Methods
    [HandleProcessCorruptedStateExceptions]
    unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        this.Reset(0L);
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    [SpecialName]
    unsafe public NativeReportBlock* op_PointerDereference()
    {
        return this._ptr;
    }

    unsafe public void Reset()
    {
        this.Reset(0L);
    }
    unsafe public NativeReportHandle(NativeReportBlock* ptr)
    {
        this._ptr = ptr;
    }
}
