/*
 * Holds the NativeRecord0243 pointer behind DiscreteLegendEntryWrapper; op_PointerDereference
 * exposes it raw, and the public Reset, the private target hooks and Dispose all call Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class DiscreteLegendEntryHandle : System.IDisposable
{
    private unsafe NativeRecord0243* _ptr;

    public unsafe DiscreteLegendEntryHandle(NativeRecord0243* ptr)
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
    public unsafe NativeRecord0243* op_PointerDereference()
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
        // Runs the same Reset(0L) as the finalizer-side branch, then removes this object from
        // finalization; calling it twice runs both steps twice.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
