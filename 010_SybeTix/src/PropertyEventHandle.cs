/*
 * Wraps a NativeBlock0056 pointer taken as given and sends Reset(), Dispose(), Dispose(bool) and
 * the private release methods to one Reset(0) call.
 */
using System;

public unsafe partial class PropertyEventHandle : IDisposable
{
    private NativeLayouts.NativeBlock0056*
          _ptr;
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches are the same Reset(0), so callers need not pass a particular flag value.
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
    public PropertyEventHandle(NativeLayouts.NativeBlock0056* ptr)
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
    /// Returns the raw stored pointer with no checks.
    /// </summary>
    public NativeLayouts.NativeBlock0056* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }
}
