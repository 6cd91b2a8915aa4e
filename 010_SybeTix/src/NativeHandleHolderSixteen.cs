/*
 * Wraps a raw NativeLayouts.NativeTargetSixteen pointer, returns it from op_PointerDereference,
 * and routes Reset and both Dispose paths to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderSixteen : IDisposable
{
	private unsafe NativeLayouts.NativeTargetSixteen* _ptr;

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

	/// <summary>
	/// Dispose(true) runs first, and GC.SuppressFinalize runs only if it returns normally.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeHandleHolderSixteen(NativeLayouts.NativeTargetSixteen* ptr)
	{
		_ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetSixteen* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
