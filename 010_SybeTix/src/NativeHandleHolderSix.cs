/*
 * Holds a raw NativeLayouts.NativeBlock0843 pointer and has no accessor for it; Reset and both
 * Dispose paths call Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderSix : IDisposable
{
	private unsafe NativeLayouts.NativeBlock0843* _ptr;

	public unsafe NativeHandleHolderSix(NativeLayouts.NativeBlock0843* ptr)
	{
		_ptr = ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// The disposing flag does not change what runs; both branches make the same call.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Reset(0L);
			return;
		}
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
