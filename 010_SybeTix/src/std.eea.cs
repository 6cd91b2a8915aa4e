using System;

public partial class NativePointerHolderA : System.IDisposable {
    /// <summary>
    /// Owned native pointer, held until Reset or Dispose.
    /// </summary>
    private unsafe global::NativeLayouts.edm* _ptr;

    /// <summary>
    /// Takes ownership; two holders must never share one pointer or it is released twice.
    /// </summary>
    public unsafe NativePointerHolderA(global::NativeLayouts.edm* ptr) {
        _ptr = ptr;
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.edm* op_PointerDereference() {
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
}

public partial class NativePointerHolderB : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released on Dispose or Reset.
    /// </summary>
    private unsafe global::NativeLayouts.eeb* _ptr;

    public unsafe NativePointerHolderB(global::NativeLayouts.eeb* ptr) {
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
    public unsafe global::NativeLayouts.eeb* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderC : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released on Dispose or Reset.
    /// </summary>
    private unsafe global::NativeLayouts.eee* _ptr;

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

    public unsafe NativePointerHolderC(global::NativeLayouts.eee* ptr) {
        _ptr = ptr;
    }

    ///<summary>Gets the underlying pointer to the wrapped C++ object.</summary>
    ///<returns>A pointer to the wrapped C++ object</returns>
    public unsafe global::NativeLayouts.eee* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}

public partial class NativePointerHolderD : System.IDisposable {
    /// <summary>
    /// Owned native pointer; this holder has no accessor, so it can only be released.
    /// </summary>
    private unsafe global::NativeLayouts.eeh* _ptr;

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

    public unsafe NativePointerHolderD(global::NativeLayouts.eeh* ptr) {
        _ptr = ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}
