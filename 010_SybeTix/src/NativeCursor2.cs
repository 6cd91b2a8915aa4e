/*
 * Holds a raw NativeLayouts.NativeStream pointer, which is a layout type and not the NativeStream
 * class, and returns it unchanged. Its release paths end in Reset taking a long, with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeCursor2 : IDisposable
{
	private unsafe NativeLayouts.NativeStream* _ptr;

	public unsafe NativeCursor2(NativeLayouts.NativeStream* ptr)
	{
		_ptr = ptr;
	}

	private unsafe void DestroyWrapped()
	{
		Reset(0L);
	}

	private unsafe void DeleteWrapped()
	{
		Reset(0L);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeStream* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Both branches make the same call, so explicit and non-explicit disposal behave alike.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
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
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
