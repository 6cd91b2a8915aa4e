/*
 * Wraps a raw NativeLayouts.NativeTargetEight pointer, hands it back from op_PointerDereference,
 * and sends Reset and both Dispose paths to the Reset overload with argument zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderEight : IDisposable
{
	private unsafe NativeLayouts.NativeTargetEight* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetEight* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Whichever value disposing has, the same Reset(0L) call runs.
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

	public unsafe NativeHandleHolderEight(NativeLayouts.NativeTargetEight* ptr)
	{
		_ptr = ptr;
	}
}
