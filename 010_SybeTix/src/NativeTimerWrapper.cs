public partial class NativeTimerWrapper : System.IDisposable {
    /// <summary>
    /// Native block pointer assigned once by the constructor and never null-checked in this class.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock02913* _ptr;
    public unsafe NativeTimerWrapper(NativeLayouts.NativeBlock02913* ptr) {
        _ptr = ptr;
    }
    /// <summary>
    /// Returns the stored pointer unchanged, so it may be null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock02913* op_PointerDereference() {
        return _ptr;
    }
    public unsafe void Reset() {
        Reset(0L);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Reset(0L) runs in both branches, so the disposing flag does not change the outcome.
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Called after Dispose(true) so that the GC does not finalize this object later.
        System.GC.SuppressFinalize(this);
    }
}
