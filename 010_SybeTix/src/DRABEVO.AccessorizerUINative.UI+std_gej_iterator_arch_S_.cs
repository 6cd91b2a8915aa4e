/*
 * Keeps a NativeRecord0133 pointer from its constructor, exposes it through op_PointerDereference,
 * and routes the public and private release methods into Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public unsafe partial class NativeCursorHandle9 : IDisposable
{
    private NativeRecord0133* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([In] [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // A_0 selects between two branches that each call Reset(0L), so both paths release
        // identically.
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

    private void ReleaseOnDestroy()
    {
        Reset(0L);
    }

    private void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored pointer directly, with no null or state check.
    /// </summary>
    public NativeRecord0133* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    public NativeCursorHandle9(NativeRecord0133* ptr)
    {
        _ptr = ptr;
    }
}
