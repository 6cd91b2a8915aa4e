/*
 * Holds a raw NativeLayouts.NativeTargetEleven pointer that callers read through
 * op_PointerDereference, while Dispose and Reset both forward to Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderEleven : IDisposable
{
	private unsafe NativeLayouts.NativeTargetEleven* _ptr;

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

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetEleven* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Stores the pointer as passed, with no null check, so op_PointerDereference can return null.
	/// </summary>
	public unsafe NativeHandleHolderEleven(NativeLayouts.NativeTargetEleven* ptr)
	{
		_ptr = ptr;
	}
}
