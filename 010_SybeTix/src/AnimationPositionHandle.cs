/*
 * Holds a RawBlock060 pointer for AnimationPositionWrapper and exposes it through
 * op_PointerDereference; Reset, DestroyTarget, FinalizeTarget and both Dispose paths all delegate
 * to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class AnimationPositionHandle : System.IDisposable
{
    private unsafe RawBlock060* _ptr;

    public unsafe AnimationPositionHandle(RawBlock060* ptr)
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
    public unsafe RawBlock060* op_PointerDereference()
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
        // Disposing and finalizer-driven calls take the same action, so the flag changes nothing
        // about what is released.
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
