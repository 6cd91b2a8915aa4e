/*
 * Holds a raw NativeLayouts.NativeTargetThree pointer for op_PointerDereference; Reset and Dispose
 * share the single Reset(0L) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderThree : IDisposable
{
	private unsafe NativeLayouts.NativeTargetThree* _ptr;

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
	/// Dispose(true) triggers Reset(0L) before finalization is suppressed.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeTargetThree* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// The given pointer is stored as is; nothing checks it for null.
	/// </summary>
	public unsafe NativeHandleHolderThree(NativeLayouts.NativeTargetThree* ptr)
	{
		_ptr = ptr;
	}
}
