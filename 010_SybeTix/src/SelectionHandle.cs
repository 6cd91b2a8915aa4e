/*
 * Stores a NativeBlock0947 pointer exactly as received, with every public and private release path
 * leading to a single Reset(0) call.
 */
using System;

public unsafe partial class SelectionHandle : IDisposable
{
    private NativeLayouts.NativeBlock0947*
          _ptr;

    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The value of disposing does not matter; each branch calls Reset(0).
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
    public SelectionHandle(NativeLayouts.NativeBlock0947* ptr)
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
    /// Hands back the stored pointer unchanged, without copying the block.
    /// </summary>
    public NativeLayouts.NativeBlock0947* op_PointerDereference()
    {
        return _ptr;
    }
}
