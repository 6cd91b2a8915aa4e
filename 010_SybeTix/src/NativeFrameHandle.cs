/*
 * Keeps a raw native frame struct pointer and returns it through op_PointerDereference. Reset()
 * and each Dispose path call Reset(0L), and Dispose() also suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeFrameHandle : IDisposable
{
	private unsafe NativeLayouts.NativeFrameStruct* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeFrameStruct* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both branches do the same reset, so the flag has no effect.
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

	public unsafe NativeFrameHandle(NativeLayouts.NativeFrameStruct* ptr)
	{
		_ptr = ptr;
	}
}
