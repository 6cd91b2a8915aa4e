public partial class NativeHandle182 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0506 pointer, returned as is by op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0506* _ptr;

    // Constructor NativeHandle182
    public unsafe NativeHandle182(global::NativeLayouts.NativeBlock0506* ptr)
    {
        // Keeps the given pointer, with no null check and no copy of the block.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle182
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle182
    private unsafe void ReleaseOnFinalize()
    {
        // Makes the same Reset(0L) call as Reset() and both Dispose branches.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0506* op_PointerDereference()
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
        // Both branches call Reset(0L), so the disposing flag changes nothing here.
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
        // Comes after Dispose(true), so an exception there leaves finalization enabled.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle192 : System.IDisposable
{
    /// <summary>
    /// Raw NativeBlock0485 pointer held by this handle.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0485* _ptr;

    // Constructor NativeHandle192
    public unsafe NativeHandle192(global::NativeLayouts.NativeBlock0485* ptr)
    {
        // Stores the pointer unchecked; null is accepted as is.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle192
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle192
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0485* op_PointerDereference()
    {
        // Returns the stored pointer unchanged; callers get null back if null was stored.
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
        // True and false run the same Reset(0L).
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
        // Suppresses finalization only once Dispose(true) has returned.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle202 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0515 pointer, kept exactly as the constructor received it.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0515* _ptr;

    // Constructor NativeHandle202
    public unsafe NativeHandle202(global::NativeLayouts.NativeBlock0515* ptr)
    {
        // No validation, and no copy of the pointed-to block.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle202
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle202
    private unsafe void ReleaseOnFinalize()
    {
        // Same call as ReleaseOnDispose; the two private methods are interchangeable.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0515* op_PointerDereference()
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
        // Identical Reset(0L) calls on both sides of the branch.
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
        // Runs after the release call, so a throw from that call skips this line.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle212 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0523 pointer for this handle.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0523* _ptr;

    // Constructor NativeHandle212
    public unsafe NativeHandle212(global::NativeLayouts.NativeBlock0523* ptr)
    {
        // Stores the pointer as given, null included.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle212
    private unsafe void ReleaseOnDispose()
    {
        // Releases via Reset(0L), the path that every teardown method here shares.
        Reset(0L);
    }

    // Finalizer !NativeHandle212
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0523* op_PointerDereference()
    {
        // Hands out the raw pointer with no check.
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
        // Either value of disposing gives the same Reset(0L) call.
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
        // Follows Dispose(true), so suppression happens only after a normal return.
        global::System.GC.SuppressFinalize(this);
    }
}
