/*
 * Holds a BIRD.LayoutState pointer that the constructor stores and op_PointerDereference returns
 * without change. Each release entry point defined here, from Reset() through Dispose to both
 * Release hooks, calls Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeLayoutHandle : IDisposable
{
	private unsafe BIRD.LayoutState* _ptr;

	private unsafe void ReleaseOnDestroy()
	{
		Reset(0L);
	}

	private unsafe void ReleaseOnFinalize()
	{
		Reset(0L);
	}

	[SpecialName]
	public unsafe BIRD.LayoutState* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Reset(0L) runs on either branch; disposing does not change what gets released.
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

	public unsafe NativeLayoutHandle(BIRD.LayoutState* ptr)
	{
		_ptr = ptr;
	}
}
