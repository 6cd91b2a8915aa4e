/// <summary>
/// Managed handle holding a pointer to a native tooltip map controller.
/// </summary>
public unsafe partial class TooltipMapHandle : System.IDisposable
{
	/// <summary>
	/// Stored without a null check and returned as is by op_PointerDereference; the tooltip map
	/// controller wrapper reads a 64-bit value from it.
	/// </summary>
	NativeLayouts.NativeTooltipMap*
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
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The finalizer calls Reset(0) directly, the same call Dispose makes, so a handle that was
	/// never disposed is still reset when it is collected.
	/// </summary>
	~ TooltipMapHandle() { Reset(0); }

	public TooltipMapHandle(NativeLayouts.NativeTooltipMap* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeTooltipMap* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0);
	}
}
