/*
 * Keeps a NativeBlock1018 pointer exactly as passed in, and Reset(), both Dispose overloads and
 * the two private release methods all end in Reset(0).
 */
using System;

public unsafe partial class RasterImageHandle : IDisposable
{
    private NativeLayouts.NativeBlock1018*
          _ptr;
    public RasterImageHandle(NativeLayouts.NativeBlock1018* ptr)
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
    /// Hands out the raw pointer without copying or checking it.
    /// </summary>
    public NativeLayouts.NativeBlock1018* op_PointerDereference()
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
        // The flag chooses between two identical Reset(0) calls, so behaviour does not depend on
        // it.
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
