/*
 * Holds a NativeBlock0987 pointer set once by the constructor, with every public and private
 * release method ending in the same Reset(0) call.
 */
using System;

public unsafe partial class PropertyHandle : IDisposable
{
    private NativeLayouts.NativeBlock0987*
          _ptr;
    public PropertyHandle(NativeLayouts.NativeBlock0987* ptr)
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
    /// Returns the stored pointer as is, so callers reach the same native block the handle refers
    /// to.
    /// </summary>
    public NativeLayouts.NativeBlock0987* op_PointerDereference()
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
        // Either value of disposing leads to an identical Reset(0).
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
