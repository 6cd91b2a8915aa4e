/*
 * Keeps the NativeBlock12514 pointer passed to the constructor and lets callers reach it through
 * op_PointerDereference. Dispose(), Dispose(bool), Reset() and the private release helpers each
 * call Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeSocketHandle3 : IDisposable
{
	private unsafe NativeLayouts.NativeBlock12514* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			this.Reset(0L);
			return;
		}
		this.Reset(0L);
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeSocketHandle3(NativeLayouts.NativeBlock12514* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void ReleaseOnDispose()
	{
		this.Reset(0L);
	}

	private unsafe void ReleaseOnFinalize()
	{
		this.Reset(0L);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock12514* op_PointerDereference()
	{
		// Returns the stored pointer itself rather than a copy of the block, so writes through it
		// reach the native memory.
		return _ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(0L);
	}
}
