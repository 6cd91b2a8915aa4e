/*
 * Holds a raw NativeBlock052 pointer given to the constructor and hands it out unchanged through
 * op_PointerDereference; each release path, Dispose, Reset and the two private release methods,
 * funnels into the Reset(long) overload with 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandleA : IDisposable
{
    private NativeBlock052* _ptr;

    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }
    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }
    public NativeBlock052* op_PointerDereference()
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
        // Either value of the flag leads to the same Reset(0L) call.
        if (A_0)
        {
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
    public NativeHandleA(NativeBlock052* ptr)
    {
        _ptr = ptr;
    }
}
