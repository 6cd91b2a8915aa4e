/*
 * Holds a LocalToken pointer handed in by its constructor and returned raw by
 * op_PointerDereference; every release member, including both Dispose overloads, calls Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class HceHandle : System.IDisposable
{
    private unsafe LocalToken* _ptr;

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

    public unsafe HceHandle(LocalToken* ptr)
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
    public unsafe LocalToken* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }
}
