/*
 * Wraps a raw pointer to a native undo/redo dirty-state block. op_PointerDereference returns it
 * without any check, and every release path (dispose, finalize or Reset()) ends in Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeUndoRedoDirtyHandle : IDisposable
{
    private unsafe NativeLayouts.NativeBlock0325* _ptr;

    public unsafe NativeUndoRedoDirtyHandle(NativeLayouts.NativeBlock0325* ptr)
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

    public unsafe NativeLayouts.NativeBlock0325* op_PointerDereference()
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
        // The disposing flag is ignored: explicit and implicit release do exactly the same work.
        this.Reset(0L);
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Finalization is suppressed only after the release call has completed.
        GC.SuppressFinalize(this);
    }
}
