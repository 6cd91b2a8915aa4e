/*
 * Stores a NativeBlock0937 pointer unchanged from the constructor and funnels Reset(), Dispose(),
 * Dispose(bool) and both private release methods into one Reset(0) call.
 */
using System;

public unsafe partial class ImageHandle : IDisposable
{
    private NativeLayouts.NativeBlock0937*
          _ptr;

    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Explicit disposal and the non-disposing path release in exactly the same way, through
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
    public ImageHandle(NativeLayouts.NativeBlock0937* ptr)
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
    /// Hands out the raw pointer as stored, with no null check.
    /// </summary>
    public NativeLayouts.NativeBlock0937* op_PointerDereference()
    {
        return _ptr;
    }
}
