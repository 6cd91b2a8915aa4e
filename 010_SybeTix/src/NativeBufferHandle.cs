/*
 * Carries a NativeLayouts.NativeBlock0933 pointer that callers read back through
 * op_PointerDereference. The constructor keeps the pointer exactly as passed, null included, and
 * each release route (Reset(), Dispose and the two Release hooks) calls Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeBufferHandle : IDisposable
{
	private unsafe NativeLayouts.NativeBlock0933* _ptr;

	public unsafe NativeBufferHandle(NativeLayouts.NativeBlock0933* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void ReleaseOnDestroy()
	{
		Reset(0L);
	}

	private unsafe void ReleaseOnFinalize()
	{
		Reset(0L);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock0933* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// The disposing flag selects a branch, but both branches call Reset(0L), so true and false do
	/// the same work.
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
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
