/*
 * Stores a NativeStructD pointer from the constructor and returns it as is from
 * op_PointerDereference; the public Dispose, the virtual Dispose(bool), Reset() and the private
 * release helpers each end in a single Reset(0L) call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandleD : IDisposable
{
    private NativeStructD* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            Reset(0L);
            return;
        }
        Reset(0L);
    }
    public void Dispose()
    {
        // Passing true takes the first branch of Dispose(bool), which calls Reset(0L) and returns
        // early.
        Dispose(true);
        global::System.GC.SuppressFinalize((object)this);
    }
    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }
    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }
    public NativeStructD* op_PointerDereference()
    {
        return _ptr;
    }
    public void Reset()
    {
        Reset(0L);
    }
    public NativeHandleD(NativeStructD* ptr)
    {
        _ptr = ptr;
    }
}
