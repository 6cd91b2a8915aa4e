/// <summary>
/// Managed handle holding a pointer to a native tooltip options controller.
/// </summary>
public unsafe partial class TooltipOptionsHandle : System.IDisposable
{
	/// <summary>
	/// Set by the constructor. TooltipOptionsControllerWrapper reads a 64-bit value from this
	/// pointer when forwarding calls, and passes the pointer itself to release in cleanup.
	/// </summary>
	NativeLayouts.NativeTooltipOptions*
	_ptr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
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
		// Dispose has already called Reset(0), so finalization is suppressed to keep it from
		// running again.
		System.GC.SuppressFinalize(this);
	}

	~ TooltipOptionsHandle() { Reset(0); }

	public TooltipOptionsHandle(NativeLayouts.NativeTooltipOptions* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeTooltipOptions* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0);
	}
}
