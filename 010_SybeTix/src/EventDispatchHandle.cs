public unsafe partial class EventDispatchHandle :
    System.IDisposable
{
    /// <summary>
    /// Raw pointer to the native block, taken unchecked from the constructor and returned as is by
    /// op_PointerDereference.
    /// </summary>
    private NativeLayouts.NativeBlock0247* _ptr;
    
    public EventDispatchHandle(
                NativeLayouts.NativeBlock0247* ptr)
    {
        _ptr = ptr;
    }
    
    private void OnDestroy()
    {
        Reset(null);
    }
    
    private void OnFinalize()
    {
        Reset(null);
    }
    
    /// <summary>
    /// Hands back the stored pointer without reading through it, so a handle built with null
    /// returns null here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeLayouts.NativeBlock0247* op_PointerDereference()
    {
        return _ptr;
    }
    
    public void Reset()
    {
        Reset(null);
    }
    
    /// <summary>
    /// Both branches make the same Reset(null) call, so the disposing flag does not change what
    /// disposal does.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if ((disposing == true))
        {
                Reset(null);
        }
        else
        {
                Reset(null);
        }
    }
    
    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
