/*
 * Owns the NativeRecord0783 pointer used by GraphRenderHelperWrapper, which reads it back via
 * op_PointerDereference before calling Module1.bdxh; release members all call Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class GraphRenderHelperHandle : System.IDisposable
{
    private unsafe NativeRecord0783* _ptr;

    public unsafe GraphRenderHelperHandle(NativeRecord0783* ptr)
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
    public unsafe NativeRecord0783* op_PointerDereference()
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
        // Calls Dispose(true), which runs Reset(0L), then suppresses finalization for this
        // instance; a repeated call runs Reset(0L) again.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
