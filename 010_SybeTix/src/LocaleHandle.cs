/*
 * Keeps one NativeBlock0907 pointer taken as given in the constructor; every way of releasing it,
 * public or private, ends in the same Reset(0) call.
 */
using System;

public unsafe partial class LocaleHandle : IDisposable
{
    private NativeLayouts.NativeBlock0907*
          _ptr;

    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The branch taken does not matter, because both call Reset(0).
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
    public LocaleHandle(NativeLayouts.NativeBlock0907* ptr)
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
    /// Gives callers the stored pointer itself, not a copy of the block.
    /// </summary>
    public NativeLayouts.NativeBlock0907* op_PointerDereference()
    {
        return _ptr;
    }
}
