/*
 * Keeps the NativeRecord0773 pointer that GraphParserUtilWrapper hands to Module1.bdxe on cleanup;
 * every teardown member in this class ends in a call to Reset(0L).
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class GraphParserUtilHandle : System.IDisposable
{
    /// <summary>
    /// Set from the constructor argument without checks; op_PointerDereference returns this value
    /// as is, null or not.
    /// </summary>
    private unsafe NativeRecord0773* _ptr;

    public unsafe GraphParserUtilHandle(NativeRecord0773* ptr)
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
    public unsafe NativeRecord0773* op_PointerDereference()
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
