/*
 * Carries the NativeRecord0013 pointer used by DataAnimationControllerWrapper, whose playback
 * calls read the first eight bytes it points to; each teardown member here ends in Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class DataAnimationControllerHandle : System.IDisposable
{
    private unsafe NativeRecord0013* _ptr;

    public unsafe DataAnimationControllerHandle(NativeRecord0013* ptr)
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
    public unsafe NativeRecord0013* op_PointerDereference()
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
        // Runs the disposing path, which calls Reset(0L), then tells the garbage collector to skip
        // finalization for this object.
        Dispose(true);
        System.GC.SuppressFinalize((object)this);
    }
}
