/*
 * Wraps a NativeRecord0123 pointer for DataViewParserWrapper, which reads it back through
 * op_PointerDereference when cleaning up; all release members forward to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class DataViewParserHandle : System.IDisposable
{
    /// <summary>
    /// Nothing is validated on store: the constructor keeps whatever pointer it receives, null
    /// included, and the getter hands it back unchanged.
    /// </summary>
    private unsafe NativeRecord0123* _ptr;

    public unsafe DataViewParserHandle(NativeRecord0123* ptr)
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
    public unsafe NativeRecord0123* op_PointerDereference()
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
