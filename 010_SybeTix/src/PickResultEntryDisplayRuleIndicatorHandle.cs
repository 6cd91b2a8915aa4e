/*
 * Carries a NativeBlock0828 pointer set once in the constructor; Reset(), Dispose(), Dispose(bool)
 * and the private release methods all reduce to a single Reset(0) call.
 */
using System;

public unsafe partial class PickResultEntryDisplayRuleIndicatorHandle : IDisposable
{
    private NativeLayouts.NativeBlock0828*
          _ptr;
    public PickResultEntryDisplayRuleIndicatorHandle(NativeLayouts.NativeBlock0828* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void ReleaseOnDestroy()
    {
        Reset(0);
    }
    private unsafe void ReleaseOnFinalize()
    {
        Reset(0);
    }
    /// <summary>
    /// Returns the pointer as stored, which the indicator wrapper then reads through.
    /// </summary>
    public NativeLayouts.NativeBlock0828* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void
          Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Whether called with true or false, the same Reset(0) runs.
        if (disposing)
            Reset(0);
        else
        {
            Reset(0);
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
