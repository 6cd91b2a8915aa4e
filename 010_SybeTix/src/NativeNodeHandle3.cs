/*
 * Holds a raw native node struct pointer set by the constructor, with no dereference accessor.
 * Reset() and both Dispose paths call Reset(0L), and Dispose() then suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeNodeHandle3 : IDisposable
{
	private unsafe NativeLayouts.NativeNodeStruct* _ptr;

	public unsafe NativeNodeHandle3(NativeLayouts.NativeNodeStruct* ptr)
	{
		_ptr = ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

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
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
