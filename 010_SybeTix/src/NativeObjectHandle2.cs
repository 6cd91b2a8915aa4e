/*
 * Holds a raw pointer to a native record and hands it out unchanged through op_PointerDereference.
 * Every release path (destroy, finalize, public Reset and Dispose) goes through the same
 * Reset(null) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeObjectHandle2 : IDisposable
{
    private unsafe NativeLayouts.NativeRecord0192* _ptr;

    public unsafe NativeObjectHandle2(NativeLayouts.NativeRecord0192* ptr)
    {
        _ptr = ptr;
    }

    private unsafe void ReleaseOnDestroy()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeRecord0192* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            this.Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Runs only if Dispose(true) returns normally, so a throwing release leaves finalization
        // registered.
        System.GC.SuppressFinalize(this);
    }
}
