public partial class NativeHandle222 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0553 pointer, returned unchanged by op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0553* _ptr;

    // Constructor NativeHandle222
    public unsafe NativeHandle222(global::NativeLayouts.NativeBlock0553* ptr)
    {
        // Stores the pointer with no null check or copy.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle222
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle222
    private unsafe void ReleaseOnFinalize()
    {
        // Same Reset(0L) as the dispose-side private method and both Dispose branches.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0553* op_PointerDereference()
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
        // The flag does not matter: both branches call Reset(0L).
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
        // Placed after Dispose(true), so it is skipped if that call throws.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle232 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0543 pointer, assigned by the constructor at the end of the class.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0543* _ptr;

    // Destructor ~NativeHandle232
    private unsafe void ReleaseOnDispose()
    {
        // Every release route here, this one included, ends in Reset(0L).
        Reset(0L);
    }

    // Finalizer !NativeHandle232
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0543* op_PointerDereference()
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
        // Both branches are the same Reset(0L) call.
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
        // Runs only once Dispose(true) has returned.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle232
    public unsafe NativeHandle232(global::NativeLayouts.NativeBlock0543* ptr)
    {
        // Stores the pointer as given, without validation.
        _ptr = ptr;
    }
}
public partial class NativeHandle242 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0564 pointer, set by the constructor declared last in this class.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0564* _ptr;


    // Destructor ~NativeHandle242
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle242
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0564* op_PointerDereference()
    {
        // Returns the raw pointer unchanged; no null check is made.
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        // Delegates to the long overload with zero.
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            // Same call as the disposing branch above.
            Reset(0L);
        }
    }

    // Method Dispose
    public void Dispose()
    {
        Dispose(true);
        // Suppression follows the release call, so it is skipped if Dispose(true) throws.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle242
    public unsafe NativeHandle242(global::NativeLayouts.NativeBlock0564* ptr)
    {
        // Keeps the pointer as passed; the block is not copied.
        _ptr = ptr;
    }
}
public partial class NativeHandle252 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0572 pointer held by this handle.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0572* _ptr;


    // Destructor ~NativeHandle252
    private unsafe void ReleaseOnDispose()
    {
        // Releases through the shared Reset(0L) call.
        Reset(0L);
    }

    // Finalizer !NativeHandle252
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0572* op_PointerDereference()
    {
        // Hands back the stored pointer as is, null included.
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
        // true and false both lead to Reset(0L).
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
        // Only reached after Dispose(true) returns normally.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle252
    public unsafe NativeHandle252(global::NativeLayouts.NativeBlock0572* ptr)
    {
        // Stores the pointer with no check or copy.
        _ptr = ptr;
    }
}
