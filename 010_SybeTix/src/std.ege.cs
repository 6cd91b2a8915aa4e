using System;

public partial class NativePointerHolderJ : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.egf* _ptr;

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.egf* op_PointerDereference() {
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
        // The native object is already released, so the finalizer has nothing left to do.
        global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Takes ownership of ptr; passing the same pointer to two holders would release it twice.
    /// </summary>
    public unsafe NativePointerHolderJ(global::NativeLayouts.egf* ptr) {
        _ptr = ptr;
    }
}

public partial class NativePointerHolderK : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.egu* _ptr;

    /// <summary>
    /// Takes sole ownership of the given pointer.
    /// </summary>
    public unsafe NativePointerHolderK(global::NativeLayouts.egu* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.egu* op_PointerDereference() {
        // Returns null after a reset.
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderL : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ehj* _ptr;

    /// <summary>
    /// Takes sole ownership of the given pointer.
    /// </summary>
    public unsafe NativePointerHolderL(global::NativeLayouts.ehj* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.ehj* op_PointerDereference() {
        // Returns null after a reset.
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderM : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ehm* _ptr;

    public unsafe NativePointerHolderM(global::NativeLayouts.ehm* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.ehm* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderN : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ehp* _ptr;

    public unsafe NativePointerHolderN(global::NativeLayouts.ehp* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.ehp* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderO : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ehs* _ptr;

    public unsafe NativePointerHolderO(global::NativeLayouts.ehs* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.ehs* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderP : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ehv* _ptr;

    public unsafe NativePointerHolderP(global::NativeLayouts.ehv* ptr) {
        _ptr = ptr;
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

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.ehv* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}
