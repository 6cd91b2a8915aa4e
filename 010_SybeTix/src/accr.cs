public partial class NativeHandle09 : System.IDisposable
{
    /// <summary>
    /// Pointer to the NativeBlock0402 this handle wraps, kept as passed to the constructor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0402* _ptr;

    // Constructor NativeHandle09
    public unsafe NativeHandle09(global::NativeLayouts.NativeBlock0402* ptr)
    {
        // No null check, and no copy of the block.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle09
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle09
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0402* op_PointerDereference()
    {
        // Returns the raw pointer unchanged; callers must handle null themselves.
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
        // disposing has no effect: both branches call Reset(0L).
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
        // Placed after Dispose(true), so an exception there leaves finalization in place.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle10 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0414 pointer, assigned by the constructor below.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0414* _ptr;

    // Constructor NativeHandle10
    public unsafe NativeHandle10(global::NativeLayouts.NativeBlock0414* ptr)
    {
        // Stores the pointer unchecked; null is accepted as is.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle10
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle10
    private unsafe void ReleaseOnFinalize()
    {
        // Same Reset(0L) call as ReleaseOnDispose, Reset() and Dispose.
        Reset(0L);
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
        // Both outcomes of the flag run the same Reset(0L).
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
        // Suppresses finalization only after Dispose(true) has returned.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle11 : System.IDisposable
{
    /// <summary>
    /// Raw NativeBlock0422 pointer, returned by op_PointerDereference as is.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0422* _ptr;

    // Constructor NativeHandle11
    public unsafe NativeHandle11(global::NativeLayouts.NativeBlock0422* ptr)
    {
        // Takes the pointer without checking or copying what it points to.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle11
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle11
    private unsafe void ReleaseOnFinalize()
    {
        // Finalize-side release; it makes the same Reset(0L) call as its dispose-side counterpart.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0422* op_PointerDereference()
    {
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        // Delegates to the Reset(long) overload with zero.
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The call is identical on both branches, so true and false behave alike.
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
        // Runs after the release call, so a throw there skips this suppression.
        global::System.GC.SuppressFinalize(this);
    }
}
