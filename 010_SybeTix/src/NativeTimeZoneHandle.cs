/*
 * Owns a raw pointer to a native time zone block: it stores the pointer and hands it out through
 * op_PointerDereference. Every release path (ReleaseOnDispose, ReleaseOnFinalize, Reset() and
 * Dispose(bool)) ends in Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeTimeZoneHandle : IDisposable
{
    private unsafe NativeLayouts.NativeBlock0286* _ptr;

    public unsafe NativeTimeZoneHandle(NativeLayouts.NativeBlock0286* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    public unsafe NativeLayouts.NativeBlock0286* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The disposing flag is ignored, so explicit and finalizer-driven release do the same
        // work.
        this.Reset(0L);
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Tells the runtime not to run a finalizer on this object once the release has completed.
        GC.SuppressFinalize(this);
    }
}
