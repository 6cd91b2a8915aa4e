/*
 * Keeps a raw NativeLayouts.NativeRecord04 pointer, returns it from op_PointerDereference, and
 * sends Reset and both Dispose paths to the Reset overload with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderTwentySix : IDisposable
{
	private unsafe NativeLayouts.NativeRecord04* _ptr;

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
	/// Runs Dispose(true), then GC.SuppressFinalize; a throw from Reset skips the second step.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeHandleHolderTwentySix(NativeLayouts.NativeRecord04* ptr)
	{
		_ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRecord04* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
