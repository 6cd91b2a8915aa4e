/*
 * Stores a RawBlock054 pointer and returns it from op_PointerDereference. Disposal, the two
 * private release methods and the parameterless Reset all forward to Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public unsafe partial class NativeSessionHandle6 : IDisposable
{
    private RawBlock054* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([In] [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // The true and false branches both reach Reset(0L), so the explicit-dispose and other
        // paths behave alike.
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
        GC.SuppressFinalize(this);
    }

    public NativeSessionHandle6(RawBlock054* ptr)
    {
        _ptr = ptr;
    }

    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }

    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    public RawBlock054* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Forwards to the overload with zero, the same call that every disposal path uses.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
