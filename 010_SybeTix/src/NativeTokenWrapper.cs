/*
 * Keeps a raw dgg pointer passed to the constructor but, unlike the other wrappers, has no
 * op_PointerDereference, so the pointer is never exposed. Every teardown path ends in the same
 * call, Reset(0L).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeTokenWrapper : IDisposable
{
	private unsafe dgg* _ptr;

	public unsafe NativeTokenWrapper(dgg* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void DisposeNative()
	{
		this.Reset(0L);
	}

	private unsafe void FinalizeNative()
	{
		this.Reset(0L);
	}

	public unsafe void Reset()
	{
		this.Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Reset(0L);
		}
		else
		{
			this.Reset(0L);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		// This runs only once Dispose(true) has returned.
		GC.SuppressFinalize(this);
	}
}
