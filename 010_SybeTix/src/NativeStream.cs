/*
 * Holds a raw NativeView3 pointer and returns it unchanged on request. Every release path ends in
 * the Reset overload that takes a long, with argument zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeStream : IDisposable
{
	private unsafe NativeLayouts.NativeView3* _ptr;

	public unsafe NativeStream(NativeLayouts.NativeView3* ptr)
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

	/// <summary>
	/// Returns the stored pointer as is, with no null check and no copy.
	/// </summary>
	[SpecialName]
	public unsafe NativeLayouts.NativeView3* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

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
