/// <summary>
/// Managed handle holding a pointer to a native selection.
/// </summary>
public unsafe partial class NativeSelectionHandle : System.IDisposable
{
	/// <summary>
	/// Stored exactly as passed to the constructor, with no null check, and returned unchanged by
	/// op_PointerDereference.
	/// </summary>
	NativeLayouts.NativeSelection*
	_ptr;
	public NativeSelectionHandle(NativeLayouts.NativeSelection* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeSelection* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0);
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Both branches call Reset(0), so there is no separate path for managed cleanup.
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
	/// Runs Reset(0) only if Dispose was never called, since Dispose suppresses finalization.
	/// </summary>
	~ NativeSelectionHandle() { Reset(0); }
}
