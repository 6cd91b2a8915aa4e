public partial class NativeHandle26 : System.IDisposable
{
    /// <summary>
    /// Native block pointer, kept exactly as passed in and returned as is by op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0582* _ptr;

    // Constructor NativeHandle26
    public unsafe NativeHandle26(global::NativeLayouts.NativeBlock0582* ptr)
    {
        // Stores the pointer with no null check and no copy of the block it points to.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle26
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle26
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0582* op_PointerDereference()
    {
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the same Reset(0L) call, so explicit disposal and any other route
        // through here behave alike.
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    // Method Dispose
    public void Dispose()
    {
        Dispose(true);
        // Runs after Dispose(true), so finalization is suppressed only once that release call has
        // returned.
        global::System.GC.SuppressFinalize(this);
    }
}
