/*
 * Holds a raw NativeLib.NativeStruct282 pointer passed to the constructor. Dispose with either
 * flag value, ReleaseOnDispose, ReleaseOnFinalize and Reset() all end in the same Reset(0) call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class PointerHolder28 : IDisposable
{
	private unsafe NativeLib.NativeStruct282* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Reset(0);
		}
		else
		{
			Reset(0);
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		// This line is reached only after Reset(0) returns normally; a throw leaves finalization
		// unsuppressed.
		GC.SuppressFinalize(this);
	}

	public unsafe PointerHolder28(NativeLib.NativeStruct282* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void ReleaseOnDispose()
	{
		Reset(0);
	}

	private unsafe void ReleaseOnFinalize()
	{
		Reset(0);
	}

	public unsafe void Reset()
	{
		Reset(0);
	}
}
