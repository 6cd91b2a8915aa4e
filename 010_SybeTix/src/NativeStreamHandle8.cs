/*
 * Gives managed code a handle over a NativeBlock02113 pointer, which callers read through
 * op_PointerDereference. Every cleanup method, public or private, makes a Reset(0L) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeStreamHandle8 : IDisposable
{

	private unsafe NativeLayouts.NativeBlock02113* _ptr;

	private unsafe void ReleaseOnDispose()
	{
		this.Reset(0L);
	}

	private unsafe void ReleaseOnFinalize()
	{
		this.Reset(0L);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock02113* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(0L);
	}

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
		// If Dispose(true) throws, this line is not reached and the object stays registered for
		// finalization.
		GC.SuppressFinalize(this);
	}

	public unsafe NativeStreamHandle8(NativeLayouts.NativeBlock02113* ptr)
	{
		_ptr = ptr;
	}
}
