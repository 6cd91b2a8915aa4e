using System;

public partial class NativePointerHolderV : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ein* _ptr;

    public unsafe NativePointerHolderV(global::NativeLayouts.ein* ptr) {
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
    public unsafe global::NativeLayouts.ein* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderW : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.eio* _ptr;

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.eio* op_PointerDereference() {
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

    public unsafe NativePointerHolderW(global::NativeLayouts.eio* ptr) {
        _ptr = ptr;
    }
}

public partial class NativePointerHolderX : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.eje* _ptr;

    public unsafe NativePointerHolderX(global::NativeLayouts.eje* ptr) {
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
    public unsafe global::NativeLayouts.eje* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderY : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ejh* _ptr;

    public unsafe NativePointerHolderY(global::NativeLayouts.ejh* ptr) {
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
    public unsafe global::NativeLayouts.ejh* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderZ : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ejk* _ptr;

    public unsafe NativePointerHolderZ(global::NativeLayouts.ejk* ptr) {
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
    public unsafe global::NativeLayouts.ejk* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderAA : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.ejn* _ptr;

    public unsafe NativePointerHolderAA(global::NativeLayouts.ejn* ptr) {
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
    public unsafe global::NativeLayouts.ejn* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}
