public partial class NativeHandleFna : System.IDisposable {
    
    /// <summary>
    /// Pointer kept as the constructor received it, with no null check; op_PointerDereference
    /// returns it unchanged and never copies the record.
    /// </summary>
    private unsafe NativeLayouts.NativeRecord0102* _ptr;
    
    public unsafe NativeHandleFna(NativeLayouts.NativeRecord0102* ptr) {
        this._ptr = ptr;
    }
    
    /// <summary>
    /// ReleaseNative, FinalizeNative, Reset() and both Dispose branches all call Reset(0), so every
    /// release path in this class ends in that one overload.
    /// </summary>
    private unsafe void ReleaseNative() {
        this.Reset(0);
    }
    
    private unsafe void FinalizeNative() {
        this.Reset(0);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe NativeLayouts.NativeRecord0102* op_PointerDereference() {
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
    /// SuppressFinalize runs after the reset, so the runtime then skips finalizing this object.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
