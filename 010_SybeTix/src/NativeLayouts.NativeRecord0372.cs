public partial class NativeHandleFps : System.IDisposable {
    
    /// <summary>
    /// Holds the constructor's pointer as given, null included; op_PointerDereference returns it
    /// unchanged.
    /// </summary>
    private unsafe NativeLayouts.NativeRecord0372* _ptr;
    
    public unsafe NativeHandleFps(NativeLayouts.NativeRecord0372* ptr) {
        this._ptr = ptr;
    }
    
    /// <summary>
    /// ReleaseNative, FinalizeNative, Reset() and both Dispose branches all reduce to Reset(0), so
    /// they do identical work.
    /// </summary>
    private unsafe void ReleaseNative() {
        this.Reset(0);
    }
    
    private unsafe void FinalizeNative() {
        this.Reset(0);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe NativeLayouts.NativeRecord0372* op_PointerDereference() {
        return this._ptr;
    }
    
    public unsafe void Reset() {
        this.Reset(0);
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            this.Reset(0);
        }
        else {
            this.Reset(0);
        }
    }
    
    /// <summary>
    /// Dispose(true) performs the reset; SuppressFinalize then removes the object from
    /// finalization.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
