/*
 * Holds a raw NativeLib.NativeStruct210 pointer passed to the constructor and returns it unchanged
 * from op_PointerDereference. Each release path, disposing or not, funnels into the same Reset(0)
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class PointerHolder2 : IDisposable
{
	private unsafe NativeLib.NativeStruct210* _ptr;

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// The flag chooses between two identical Reset(0) calls, so disposal and finalization
		// release the same way.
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
		GC.SuppressFinalize(this);
	}

	public unsafe PointerHolder2(NativeLib.NativeStruct210* ptr)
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

	[SpecialName]
	public unsafe NativeLib.NativeStruct210* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0);
	}
}
