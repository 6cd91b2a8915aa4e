/*
 * Wraps the RawBlock131 pointer built by Data3DCoordinateWrapper; op_PointerDereference returns it
 * as stored, and every release path, the public Reset and Dispose included, goes through
 * Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class Data3DCoordinateHandle : System.IDisposable
{
    /// <summary>
    /// Kept exactly as passed to the constructor, with no null check, so a null pointer is stored
    /// and later returned unchanged.
    /// </summary>
    private unsafe RawBlock131* _ptr;

    public unsafe Data3DCoordinateHandle(RawBlock131* ptr)
    {
        _ptr = ptr;
    }

    private unsafe void DestroyTarget()
    {
        Reset(0L);
    }

    private unsafe void FinalizeTarget()
    {
        Reset(0L);
    }


    [SpecialName]
    public unsafe RawBlock131* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose(bool A_0)
    {
        if (A_0)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
