/*
 * Holds a NativeBlock0868 pointer exactly as passed in and sends Reset(), both Dispose overloads
 * and the private release methods to the same Reset(0) call.
 */
using System;

public unsafe partial class PortableBidiHandle : IDisposable
{
    private NativeLayouts.NativeBlock0868*
          _ptr;
    public PortableBidiHandle(NativeLayouts.NativeBlock0868* ptr)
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
    /// Hands back the stored pointer with no copy and no null test.
    /// </summary>
    public NativeLayouts.NativeBlock0868* op_PointerDereference()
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
        // The disposing flag makes no difference: each branch calls Reset(0).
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
