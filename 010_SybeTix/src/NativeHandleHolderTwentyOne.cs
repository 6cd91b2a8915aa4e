/*
 * Wraps the raw NativeLayouts.NativeBlock1003 pointer given at construction, exposes it through
 * op_PointerDereference, and makes Reset and each Dispose path call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderTwentyOne : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1003* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock1003* op_PointerDereference()
	{
		return _ptr;
	}

	/// <summary>
	/// Equivalent to Reset(0L), the same call Dispose makes.
	/// </summary>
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
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeHandleHolderTwentyOne(NativeLayouts.NativeBlock1003* ptr)
	{
		_ptr = ptr;
	}
}
