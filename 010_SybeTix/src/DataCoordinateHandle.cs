/*
 * Keeps the NativeRecord0043 pointer created by DataCoordinateWrapper and returns it from
 * op_PointerDereference; Reset, DestroyTarget, FinalizeTarget and Dispose all reduce to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class DataCoordinateHandle : System.IDisposable
{
    private unsafe NativeRecord0043* _ptr;

    public unsafe DataCoordinateHandle(NativeRecord0043* ptr)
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
    public unsafe NativeRecord0043* op_PointerDereference()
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
