/*
 * Keeps a DeferredToken pointer that the constructor stores as given and op_PointerDereference
 * returns raw; Dispose, Reset and the private target hooks all call Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class HcdHandle : System.IDisposable
{
    private unsafe DeferredToken* _ptr;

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
        // Runs the disposing branch, which calls Reset(0L), before suppressing finalization; a
        // repeat call repeats both steps.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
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
    public unsafe DeferredToken* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    public unsafe HcdHandle(DeferredToken* ptr)
    {
        _ptr = ptr;
    }
}
