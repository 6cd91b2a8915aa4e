/*
 * Holds the NativeRecord0832 pointer for GridSparkUtilWrapper, whose cleanup passes it to
 * Module1.beol; DestroyTarget, FinalizeTarget, Reset and Dispose each forward to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class GridSparkUtilHandle : System.IDisposable
{
    private unsafe NativeRecord0832* _ptr;

    public unsafe GridSparkUtilHandle(NativeRecord0832* ptr)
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
    public unsafe NativeRecord0832* op_PointerDereference()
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
