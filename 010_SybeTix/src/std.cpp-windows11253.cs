/// <summary>
/// Managed handle holding a pointer to a native element.
/// </summary>
public unsafe partial class NativeElementHandle : System.IDisposable
{
	/// <summary>
	/// Set by the constructor and returned as is by op_PointerDereference.
	/// </summary>
	NativeLayouts.NativeElement*
	_ptr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Both branches call Reset(0), so disposal and finalization do the same work.
		if (disposing)
		Reset(0);
		else

		{
			Reset(0);
		}
	}

	public void Dispose()
	{
		Dispose(true);
		// Stops the finalizer from calling Reset(0) a second time after disposal.
		System.GC.SuppressFinalize(this);
	}

	~ NativeElementHandle() { Reset(0); }

	public NativeElementHandle(NativeLayouts.NativeElement* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeElement* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0);
	}
}
