/*
 * Holds one NativeBlock1008 pointer as given by the constructor; each release method, public or
 * private, calls the same Reset(0).
 */
using System;

public unsafe partial class ResourceHandle : IDisposable
{
    private NativeLayouts.NativeBlock1008*
          _ptr;
    public ResourceHandle(NativeLayouts.NativeBlock1008* ptr)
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
    /// Gives the caller the stored pointer itself, not a copy.
    /// </summary>
    public NativeLayouts.NativeBlock1008* op_PointerDereference()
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
        // Both branches run Reset(0), so the disposing flag changes nothing.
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
