/*
 * Holds a NativeBlock1174 pointer set by the constructor, and op_PointerDereference returns it as
 * stored. Dispose, in either mode, and both private release methods end in Reset(), which calls
 * the Reset(long) overload with 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public partial class NativeTicket : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1174* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			Reset();
		}
		else
		{
			Reset();
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		// Suppresses finalization once Dispose(true) has reset the pointer.
		GC.SuppressFinalize(this);
	}

	public unsafe NativeTicket(NativeLayouts.NativeBlock1174* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void ReleaseOnDispose()
	{
		Reset();
	}

	private unsafe void ReleaseOnFinalize()
	{
		Reset();
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock1174* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
