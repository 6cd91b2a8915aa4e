/*
 * Keeps a raw dfp pointer passed to the constructor and returns it from op_PointerDereference.
 * Dispose, Dispose(bool), DisposeNative, FinalizeNative and the parameterless Reset all end in the
 * same call, Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class NativeHandleWrapper : IDisposable
{
	private unsafe dfp* _ptr;

	public unsafe NativeHandleWrapper(dfp* ptr)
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

	[SpecialName]
	public unsafe dfp* op_PointerDereference()
	{
		return _ptr;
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
		GC.SuppressFinalize(this);
	}
}
