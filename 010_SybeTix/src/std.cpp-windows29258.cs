/// <summary>
/// Managed handle holding a pointer to a native location feature.
/// </summary>
public unsafe partial class LocationFeatureHandle : System.IDisposable
{
	/// <summary>
	/// Held for the handle's lifetime; the constructor accepts any value, including null.
	/// </summary>
	NativeLayouts.NativeLocationFeature*
	_ptr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// disposing does not change the outcome, because each path calls Reset(0).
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

	~ LocationFeatureHandle() { Reset(0); }

	public LocationFeatureHandle(NativeLayouts.NativeLocationFeature* ptr)
	{
		_ptr =ptr;
	}

	public NativeLayouts.NativeLocationFeature* op_PointerDereference()
	{
		return _ptr;
	}

	/// <summary>
	/// Parameterless form that forwards to Reset(0), the same call Dispose and the finalizer make.
	/// </summary>
	public void Reset()
	{
		Reset(0);
	}
}
