/*
 * Keeps a raw pointer to a NativeStructF and sends disposal, the public Reset and two private
 * helpers to the Reset(long) overload with zero.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class PointerWrapperF : IDisposable
{
	private unsafe NativeStructF* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			Reset(0L);
		}
		else
		{
			Reset(0L);
		}
	}

	public void Dispose()
	{
		// Dispose(true) must run before SuppressFinalize, which stops the garbage collector from
		// running a finalizer on this object.
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe PointerWrapperF(NativeStructF* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void ccch()
	{
		Reset(0L);
	}

	private unsafe void ccci()
	{
		Reset(0L);
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
