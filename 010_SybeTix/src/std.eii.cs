using System;

public partial class NativePointerHolderU : System.IDisposable {
    /// <summary>
    /// Owned native pointer, released through Reset(0L) on disposal.
    /// </summary>
    private unsafe global::NativeLayouts.eij* _ptr;

    public unsafe NativePointerHolderU(global::NativeLayouts.eij* ptr) {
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
    public unsafe global::NativeLayouts.eij* op_PointerDereference() {
        return _ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}
