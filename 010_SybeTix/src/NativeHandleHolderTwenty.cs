/*
 * Keeps a raw NativeLayouts.NativeTargetTwenty pointer; op_PointerDereference returns it, and
 * Reset plus both Dispose paths call the long overload of Reset with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderTwenty : IDisposable
{
	private unsafe NativeLayouts.NativeTargetTwenty* _ptr;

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
	/// If Reset throws inside Dispose(true), GC.SuppressFinalize is skipped.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeHandleHolderTwenty(NativeLayouts.NativeTargetTwenty* ptr)
	{
		_ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetTwenty* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
