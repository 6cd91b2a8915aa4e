public partial class NativeHandle12 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0455 pointer, kept exactly as passed to the constructor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0455* _ptr;

    // Constructor NativeHandle12
    public unsafe NativeHandle12(global::NativeLayouts.NativeBlock0455* ptr)
    {
        // No null check; the block itself is not copied.
        _ptr = ptr;
    }


    // Destructor ~NativeHandle12
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle12
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0455* op_PointerDereference()
    {
        // Hands out the stored pointer with no check, so a null stored here comes back null.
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
        // Both branches call Reset(0L); the disposing flag does not change the outcome.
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
        // Comes after Dispose(true), so finalization stays enabled if that call throws.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle13 : System.IDisposable
{
    /// <summary>
    /// NativeBlock0443 pointer, assigned by the constructor at the end of this class.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0443* _ptr;


    // Destructor ~NativeHandle13
    private unsafe void ReleaseOnDispose()
    {
        // Every release path in this class, including this one, ends in Reset(0L).
        Reset(0L);
    }

    // Finalizer !NativeHandle13
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0443* op_PointerDereference()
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
        // Whether disposing is true or false, the call is the same.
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
        // Suppression happens only once Dispose(true) has returned.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle13
    public unsafe NativeHandle13(global::NativeLayouts.NativeBlock0443* ptr)
    {
        // Stores the pointer without validation or copy.
        _ptr = ptr;
    }
}
