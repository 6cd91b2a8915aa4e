/// <summary>
/// Managed handle holding a pointer to a native buffer.
/// </summary>
public unsafe partial class NativeBufferHandle5 : System.IDisposable
{
	/// <summary>
	/// Supplied by the constructor and returned as is; the class does no checking on this pointer.
	/// </summary>
	NativeLayouts.NativeBuffer2*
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
	/// Reset(0) runs here only when Dispose has not already suppressed finalization.
	/// </summary>
	~ NativeBufferHandle5() { Reset(0); }

	public NativeBufferHandle5(NativeLayouts.NativeBuffer2* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeBuffer2* op_PointerDereference()
	{
		return _ptr;
	}

	/// <summary>
	/// Convenience overload that calls Reset(0).
	/// </summary>
	public void Reset()
	{
		Reset(0);
	}
}
