/*
 * Wraps a PooledToken pointer, returned unchanged by op_PointerDereference; Dispose, Reset and the
 * private DestroyTarget and FinalizeTarget hooks all delegate to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class HccHandle : System.IDisposable
{
    private unsafe PooledToken* _ptr;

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

    /// <summary>
    /// Stores the pointer as given, with no null check, so a null PooledToken pointer is held and
    /// later returned.
    /// </summary>
    public unsafe HccHandle(PooledToken* ptr)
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
    public unsafe PooledToken* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }
}
