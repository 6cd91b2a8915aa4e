using System;

public partial class NativePointerHolderE : System.IDisposable {
    /// <summary>
    /// Native object owned by this holder; it stays valid until Reset releases it.
    /// </summary>
    private unsafe global::NativeLayouts.eej* _ptr;

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                                              global::System.Runtime.InteropServices.UnmanagedType.U1)] bool
                                              A_0) {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    public void Dispose() {
        Dispose(true);
        // Suppresses finalization because the native object has already been released.
        global::System.GC.SuppressFinalize(this);
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.eej* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }

    /// <summary>
    /// Takes ownership of the given pointer; the holder must not receive a pointer that is owned
    /// elsewhere.
    /// </summary>
    public unsafe NativePointerHolderE(global::NativeLayouts.eej* ptr) {
        _ptr = ptr;
    }
}

public partial class NativePointerHolderF : System.IDisposable {
    /// <summary>
    /// Native sort block owned by this holder until it is reset.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0106* _ptr;

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                                              global::System.Runtime.InteropServices.UnmanagedType.U1)] bool
                                              A_0) {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Takes ownership of a native block made by SortContextWrapper.
    /// </summary>
    public unsafe NativePointerHolderF(global::NativeLayouts.NativeBlock0106* ptr) {
        _ptr = ptr;
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.NativeBlock0106* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderG : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L) on disposal.
    /// </summary>
    private unsafe global::NativeLayouts.eel* _ptr;

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                                              global::System.Runtime.InteropServices.UnmanagedType.U1)] bool
                                              A_0) {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe NativePointerHolderG(global::NativeLayouts.eel* ptr) {
        _ptr = ptr;
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.eel* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderH : System.IDisposable {
    /// <summary>
    /// Owned native pointer; Reset(0L) releases it and leaves the holder empty.
    /// </summary>
    private unsafe global::NativeLayouts.NativeRecord0603* _ptr;

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                                              global::System.Runtime.InteropServices.UnmanagedType.U1)] bool
                                              A_0) {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe NativePointerHolderH(global::NativeLayouts.NativeRecord0603* ptr) {
        _ptr = ptr;
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.NativeRecord0603* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderI : System.IDisposable {
    /// <summary>
    /// Owned native pointer; disposal and Reset both empty the holder.
    /// </summary>
    private unsafe global::NativeLayouts.efe* _ptr;

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.efe* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                                              global::System.Runtime.InteropServices.UnmanagedType.U1)] bool
                                              A_0) {
        Reset(0L);
    }

    ///<summary>Releases all resources used by the managed wrapper object.</summary>
    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe NativePointerHolderI(global::NativeLayouts.efe* ptr) {
        _ptr = ptr;
    }
}
