/*
 * Holds a NativeBlock1046 pointer exactly as the constructor gets it, null included, and sends
 * every release route (Reset(), both Dispose overloads and the two private release methods) to the
 * same Reset(0) call.
 */
using System;

public unsafe partial class DataRuleContextHandle : IDisposable
{
    private NativeLayouts.NativeBlock1046*
          _ptr;
    public DataRuleContextHandle(NativeLayouts.NativeBlock1046* ptr)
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
    /// Returns the stored pointer without copying or checking it.
    /// </summary>
    public NativeLayouts.NativeBlock1046* op_PointerDereference()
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
        // Both branches make the identical Reset(0) call, so the disposing flag changes nothing
        // here.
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
