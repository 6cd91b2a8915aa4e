/*
 * Wraps a raw NativeBlock1164 pointer for RuleContextWrapper. The constructor stores it,
 * op_PointerDereference returns it, and Reset() and both Dispose paths call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class RuleContextHandle : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1164* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// The two branches are the same Reset(0L) call.
		if (disposing)
		{
			Reset(0L);
			return;
		}
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock1164* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	public unsafe RuleContextHandle(NativeLayouts.NativeBlock1164* ptr)
	{
		_ptr = ptr;
	}
}
