public partial class NativeHandleFoz : System.IDisposable {
    
    /// <summary>
    /// ImageSetBuilderWrapper creates this handle only after checking the pointer is non-null and
    /// its first 64-bit word is non-zero; op_PointerDereference returns it unchanged.
    /// </summary>
    private unsafe NativeLayouts.NativeRecord0302* _ptr;
    
    public unsafe NativeHandleFoz(NativeLayouts.NativeRecord0302* ptr) {
        this._ptr = ptr;
    }
    
    /// <summary>
    /// ReleaseNative, FinalizeNative, Reset() and both Dispose branches all end in Reset(0), one
    /// shared release call.
    /// </summary>
    private unsafe void ReleaseNative() {
        this.Reset(0);
    }
    
    private unsafe void FinalizeNative() {
        this.Reset(0);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe NativeLayouts.NativeRecord0302* op_PointerDereference() {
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
    /// Dispose(true) resets; SuppressFinalize then takes the object off the finalization queue.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
