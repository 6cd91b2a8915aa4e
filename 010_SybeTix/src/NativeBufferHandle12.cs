/*
 * Holds a raw NativeBlock02213 pointer and hands it out through op_PointerDereference. Every
 * release path (Dispose, Reset and both private helpers) makes the same Reset(0L) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeBufferHandle12 : IDisposable
{

	private unsafe NativeLayouts.NativeBlock02213* _ptr;

	public unsafe NativeBufferHandle12(NativeLayouts.NativeBlock02213* ptr)
	{
		// The pointer is stored exactly as given, and a null pointer is stored as well.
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
	public unsafe NativeLayouts.NativeBlock02213* op_PointerDereference()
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
		// Both values of the flag end in the same Reset(0L) call, so the flag does not change the
		// result.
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
}
