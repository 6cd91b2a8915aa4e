/*
 * Stores the NativeRecord0682 pointer behind GenerateNetworkTimingChartWrapper and returns it from
 * op_PointerDereference; Reset, DestroyTarget, FinalizeTarget and both Dispose paths go through
 * Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class GenerateNetworkTimingChartHandle : System.IDisposable
{
    private unsafe NativeRecord0682* _ptr;

    public unsafe GenerateNetworkTimingChartHandle(NativeRecord0682* ptr)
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
    public unsafe NativeRecord0682* op_PointerDereference()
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
