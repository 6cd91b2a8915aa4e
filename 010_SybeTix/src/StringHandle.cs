/*
 * Holds a NativeBlock1067 pointer taken as given; Reset(), both Dispose overloads and the two
 * private release methods all come down to one Reset(0) call.
 */
using System;

public unsafe partial class StringHandle : IDisposable
{
    private NativeLayouts.NativeBlock1067*
          _ptr;
    public StringHandle(NativeLayouts.NativeBlock1067* ptr)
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
    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the identical Reset(0) call, so disposal behaves the same either way.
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
