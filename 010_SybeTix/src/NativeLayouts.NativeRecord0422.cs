public partial class NativeHandleFqs : System.IDisposable {
    
    /// <summary>
    /// LineAttributesInterfaceWrapper.cleanup passes this pointer to Module1.awzd; the constructor
    /// stores it without checking for null.
    /// </summary>
    private unsafe NativeLayouts.NativeRecord0422* _ptr;
    
    public unsafe NativeHandleFqs(NativeLayouts.NativeRecord0422* ptr) {
        this._ptr = ptr;
    }
    
    /// <summary>
    /// This, FinalizeNative, Reset() and both branches of Dispose(bool) all call Reset(0), one
    /// shared release call.
    /// </summary>
    private unsafe void ReleaseNative() {
        this.Reset(0);
    }
    
    private unsafe void FinalizeNative() {
        this.Reset(0);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe NativeLayouts.NativeRecord0422* op_PointerDereference() {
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
    /// SuppressFinalize runs after the reset, so no finalization follows for this object.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
