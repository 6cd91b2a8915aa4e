public partial class NativeHandle01 : System.IDisposable
{
    /// <summary>
    /// Holds the native block address as given; op_PointerDereference returns it unchanged, with no
    /// null check.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0343* _ptr;

    // Constructor NativeHandle01
    public unsafe NativeHandle01(global::NativeLayouts.NativeBlock0343* ptr)
    {
        // Takes the pointer as is: no null check, and the block it points to is not copied.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle01
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle01
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0343* op_PointerDereference()
    {
        // Returns the raw pointer with no null check, so callers must check it themselves before
        // dereferencing.
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L), so the disposing flag does not change what happens here.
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
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle02 : System.IDisposable
{
    /// <summary>
    /// Native block address, assigned in the constructor at the end of this class and returned by
    /// op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock033* _ptr;

    // Destructor ~NativeHandle02
    private unsafe void ReleaseOnDispose()
    {
        // ReleaseOnDispose, ReleaseOnFinalize, Reset() and both Dispose branches all funnel into
        // the same Reset(0L) call.
        Reset(0L);
    }

    // Finalizer !NativeHandle02
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock033* op_PointerDereference()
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
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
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
        // Reached only after Dispose(true) returns, so an exception from that call leaves
        // finalization unsuppressed.
        global::System.GC.SuppressFinalize(this);
    }

    // Constructor NativeHandle02
    public unsafe NativeHandle02(global::NativeLayouts.NativeBlock033* ptr)
    {
        // Stores the pointer without validating it or copying the block.
        _ptr = ptr;
    }
}
public partial class NativeHandle03 : System.IDisposable
{
    /// <summary>
    /// Raw pointer into native memory for this handle, typed as NativeBlock0354.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0354* _ptr;

    // Constructor NativeHandle03
    public unsafe NativeHandle03(global::NativeLayouts.NativeBlock0354* ptr)
    {
        _ptr = ptr;
    }

    // Destructor ~NativeHandle03
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle03
    private unsafe void ReleaseOnFinalize()
    {
        // Same Reset(0L) call as ReleaseOnDispose; the two private release methods differ only in
        // name.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0354* op_PointerDereference()
    {
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        // The parameterless Reset delegates to the long overload with zero.
        Reset(0L);
    }

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // disposing is read, but true and false lead to the identical Reset(0L) call.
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
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle04 : System.IDisposable
{
    private unsafe global::NativeLayouts.NativeBlock036* _ptr;

    // Constructor NativeHandle04
    public unsafe NativeHandle04(global::NativeLayouts.NativeBlock036* ptr)
    {
        // No null check: a null pointer is stored and later returned from op_PointerDereference as
        // null.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle04
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle04
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock036* op_PointerDereference()
    {
        // Returns the stored pointer unchanged on each call; nothing is copied.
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
        // Either value of disposing ends in Reset(0L).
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
        // Tells the GC not to run a finalizer for this object once Dispose(true) has completed.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle05 : System.IDisposable
{
    /// <summary>
    /// Pointer to a NativeRecord052 rather than a block type; otherwise this class handles it
    /// exactly like the other handles in this file.
    /// </summary>
    private unsafe global::NativeLayouts.NativeRecord052* _ptr;

    // Method __dtor$
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches release through Reset(0L), the same call that Reset() and the two private
        // release methods make.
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
        // Dispose(true) comes first so that finalization is suppressed only after the release call
        // returns.
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    // Destructor ~NativeHandle05
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle05
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeRecord052* op_PointerDereference()
    {
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        Reset(0L);
    }

    // Constructor NativeHandle05
    public unsafe NativeHandle05(global::NativeLayouts.NativeRecord052* ptr)
    {
        // Stores the caller's pointer as is, with no check.
        _ptr = ptr;
    }
}
public partial class NativeHandle06 : System.IDisposable
{
    /// <summary>
    /// Address of a NativeBlock038, stored and handed out as a raw pointer.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock038* _ptr;

    // Constructor NativeHandle06
    public unsafe NativeHandle06(global::NativeLayouts.NativeBlock038* ptr)
    {
        // The pointer is kept unchecked; passing null is accepted.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle06
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle06
    private unsafe void ReleaseOnFinalize()
    {
        // Calls the same Reset(0L) used by every other release path in this class.
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock038* op_PointerDereference()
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
        // The disposing flag does not matter: both paths call Reset(0L).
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
        // Suppression follows the release call, so it is skipped if Dispose(true) throws.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle07 : System.IDisposable
{
    /// <summary>
    /// Native pointer for this handle; op_PointerDereference returns it with no checks.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0373* _ptr;

    // Constructor NativeHandle07
    public unsafe NativeHandle07(global::NativeLayouts.NativeBlock0373* ptr)
    {
        // Keeps the given pointer; the pointed-to block is neither copied nor checked.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle07
    private unsafe void ReleaseOnDispose()
    {
        Reset(0L);
    }

    // Finalizer !NativeHandle07
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock0373* op_PointerDereference()
    {
        return _ptr;
    }

    // Method reset
    public unsafe void Reset()
    {
        // Public entry to the Reset(long) overload, always with 0L.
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
        // Runs only after Dispose(true) has returned normally.
        global::System.GC.SuppressFinalize(this);
    }
}
public partial class NativeHandle08 : System.IDisposable
{
    /// <summary>
    /// Raw NativeBlock039 pointer, returned unchanged by op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock039* _ptr;

    // Constructor NativeHandle08
    public unsafe NativeHandle08(global::NativeLayouts.NativeBlock039* ptr)
    {
        // Assigns the pointer without validation; a null or dangling pointer is stored just the
        // same.
        _ptr = ptr;
    }

    // Destructor ~NativeHandle08
    private unsafe void ReleaseOnDispose()
    {
        // Releases through Reset(0L), the same call that the finalize-side method and Dispose
        // make.
        Reset(0L);
    }

    // Finalizer !NativeHandle08
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0L);
    }

    // Method operator*
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe global::NativeLayouts.NativeBlock039* op_PointerDereference()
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
        // Both branches run Reset(0L), so calling with true or false gives the same result.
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
        // Follows Dispose(true), so the GC skips finalization only once the release has been made.
        global::System.GC.SuppressFinalize(this);
    }
}
