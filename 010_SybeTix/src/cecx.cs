public partial class NativeHandle14 : System.IDisposable
{
    /// <summary>
    /// Raw NativeBlock0462 pointer; op_PointerDereference returns it unchanged.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0462* _ptr;

    // Constructor NativeHandle14
    public unsafe NativeHandle14(global::NativeLayouts.NativeBlock0462* ptr)
    {
        // Stores the pointer with no null check; the pointed-to block is not copied.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle14
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle14
    private unsafe void ReleaseOnFinalize()
    {
        // Makes the same Reset(0L) call as the dispose-side private method, so the two differ only
        // in name.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0462* op_PointerDereference()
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
        // Both branches run Reset(0L), so the flag has no effect on the result.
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
        // Follows Dispose(true), so finalization is suppressed only after the release call
        // returns.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle15 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0473 pointer, held as passed in.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0473* _ptr;

    // Constructor NativeHandle15
    public unsafe NativeHandle15(global::NativeLayouts.NativeBlock0473* ptr)
    {
        // No validation: null and any other address are stored as given.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle15
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle15
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0473* op_PointerDereference()
    {
        // Returns the raw pointer on each call, with no null check.
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        // Calls the long overload with zero, the same call that every release path here makes.
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The two branches are identical Reset(0L) calls.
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
        // Skipped if Dispose(true) throws, since it runs only after that call.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle16 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0494 pointer for this handle, returned as is by op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0494* _ptr;

    // Constructor NativeHandle16
    public unsafe NativeHandle16(global::NativeLayouts.NativeBlock0494* ptr)
    {
        // Takes the pointer unchecked and does not copy its block.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle16
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle16
    private unsafe void ReleaseOnFinalize()
    {
        // Releases through Reset(0L), as ReleaseOnDispose and Dispose do.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0494* op_PointerDereference()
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
        // Either flag value leads to Reset(0L).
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
        // Tells the GC to skip finalizing this object once Dispose(true) is done.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle17 : System.IDisposable
{
    /// <summary>
    /// Pointer to a NativeRecord17, a record type rather than a block, but handled the same way as
    /// the block handles.
    /// </summary>
    private unsafe global::NativeLayouts.NativeRecord17* _ptr;

    // Destructor ~NativeHandle17
    private unsafe void ReleaseOnDispose()
    {
        // Like every release path here, this ends in Reset(0L).
        Reset(0L);
    }

    // Finalizer !NativeHandle17
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeRecord17* op_PointerDereference()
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
        // The disposing and non-disposing branches do exactly the same thing.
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
        // Runs only after Dispose(true) returns normally.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle17
    public unsafe NativeHandle17(global::NativeLayouts.NativeRecord17* ptr)
    {
        // Stores the pointer as is, with no null check.
        _ptr = ptr;
    }
}
