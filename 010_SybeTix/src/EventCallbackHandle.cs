/*
 * Wraps a raw pointer to a native event-callback struct. op_PointerDereference exposes it, and
 * Reset() and Dispose() each reduce to a Reset(0L) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class EventCallbackHandle : IDisposable
{
	private unsafe NativeLayouts.NativeEventCallbackStruct* _ptr;

	public unsafe EventCallbackHandle(NativeLayouts.NativeEventCallbackStruct* ptr)
	{
		_ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeEventCallbackStruct* op_PointerDereference()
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
		// Each branch calls Reset(0L), so the flag does not change what gets reset.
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
