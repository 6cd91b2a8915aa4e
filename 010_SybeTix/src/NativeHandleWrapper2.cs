public partial class NativeHandleWrapper2 : System.IDisposable {
    /// <summary>
    /// Raw native block pointer assigned by the constructor, with no copy taken and no null check.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock01813* _ptr;
    public unsafe NativeHandleWrapper2(NativeLayouts.NativeBlock01813* ptr) {
        _ptr = ptr;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock01813* op_PointerDereference() {
        return _ptr;
    }
    /// <summary>
    /// Forwards to the Reset(long) overload with the value zero.
    /// </summary>
    public unsafe void Reset() {
        Reset(0L);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The disposing flag selects between two branches that both call Reset(0L).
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
        // Called after Dispose(true) so that no later finalization occurs.
        System.GC.SuppressFinalize(this);
    }
}
