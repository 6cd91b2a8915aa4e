using System;

public partial class NativePointerHolderQ : System.IDisposable {
    /// <summary>
    /// Owned native pointer; this holder has no accessor and is only ever released.
    /// </summary>
    private unsafe global::NativeLayouts.ehy* _ptr;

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

    public unsafe NativePointerHolderQ(global::NativeLayouts.ehy* ptr) {
        _ptr = ptr;
    }

    ///<summary>Resets this managed wrapper to null. The memory will no longer be managed by this wrapper!</summary>
    public unsafe void Reset() {
        Reset(0L);
    }
}
