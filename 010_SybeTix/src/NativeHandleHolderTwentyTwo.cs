/*
 * Wraps the raw NativeLayouts.NativeTargetTwentyTwo pointer supplied to the constructor, returns
 * it from op_PointerDereference, and routes Reset and both Dispose paths to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderTwentyTwo : IDisposable
{
	private unsafe NativeLayouts.NativeTargetTwentyTwo* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetTwentyTwo* op_PointerDereference()
	{
		return _ptr;
	}

	/// <summary>
	/// Same as calling Reset(0L).
	/// </summary>
	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Whatever the value of disposing, the method runs Reset(0L) exactly once.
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

	public unsafe NativeHandleHolderTwentyTwo(NativeLayouts.NativeTargetTwentyTwo* ptr)
	{
		_ptr = ptr;
	}
}
