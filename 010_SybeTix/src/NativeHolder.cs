/*
 * Holds a NativeBlock1145 pointer stored by the constructor. Dispose, in either mode, and the two
 * private release methods all end in Reset(), which calls Reset(long) with 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public partial class NativeHolder : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1145* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose(bool disposing)
	{
		// Both branches are identical, so the disposing flag does not change what is released.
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
		GC.SuppressFinalize(this);
	}

	public unsafe NativeHolder(NativeLayouts.NativeBlock1145* ptr)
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

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
