/*
 * Keeps a RawBlock043 pointer for DisplayListRendererWrapper, which passes it to Module1.bblb
 * during cleanup; every release member here calls Reset(0L).
 */
using NativeLayouts;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class DisplayListRendererHandle : IDisposable
{
	private unsafe RawBlock043* _ptr;

	public unsafe DisplayListRendererHandle(RawBlock043* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void DestroyTarget()
	{
		Reset(0L);
	}

	private unsafe void FinalizeTarget()
	{
		Reset(0L);
	}


	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool A_0)
	{
		// The early return only skips the identical call below, so either flag value runs
		// Reset(0L) exactly once.
		if (A_0)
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
	public unsafe RawBlock043* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
