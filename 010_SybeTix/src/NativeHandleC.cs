/*
 * Wraps a NativeStructC pointer taken in the constructor and exposes it via op_PointerDereference,
 * which returns null if null was passed in; Dispose(), Dispose(bool), Reset() and both private
 * release helpers all call Reset(0L).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandleC : IDisposable
{
    private NativeStructC* _ptr;

    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }
    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }
    public NativeStructC* op_PointerDereference()
    {
        return _ptr;
    }
    public void Reset()
    {
        Reset(0L);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            // In effect the disposing flag is ignored, since both branches reset with 0.
            Reset(0L);
            return;
        }
        Reset(0L);
    }
    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize((object)this);
    }
    public NativeHandleC(NativeStructC* ptr)
    {
        _ptr = ptr;
    }
}
