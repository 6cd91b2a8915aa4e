/*
 * Wraps a NativeBlock0845 pointer stored unchecked by the constructor and routes every release
 * path, public or private, to one Reset(0) call.
 */
using System;

public unsafe partial class PlatformImplementationFactoryHandle : IDisposable
{
    private NativeLayouts.NativeBlock0845*
          _ptr;
    public PlatformImplementationFactoryHandle(NativeLayouts.NativeBlock0845* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void ReleaseOnDestroy()
    {
        Reset(0);
    }
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0);
    }
    /// <summary>
    /// Returns the raw pointer unchanged; after construction with null it returns null.
    /// </summary>
    public NativeLayouts.NativeBlock0845* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches are identical, so disposing and non-disposing callers get the same
        // Reset(0).
        if (disposing)
            Reset(0);
        else
        {
            Reset(0);
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
