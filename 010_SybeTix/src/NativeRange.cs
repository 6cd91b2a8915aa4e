/*
 * Holds a raw NativeBinningRange pointer for BinningRangeWrapper and returns it unchanged on
 * request. Each release path ends in Reset taking a long, with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeRange : IDisposable
{
	private unsafe NativeLayouts.NativeBinningRange* _ptr;

	public unsafe NativeRange(NativeLayouts.NativeBinningRange* ptr)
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
	/// BinningRangeWrapper reads the first eight bytes at this pointer as a long handle and also
	/// passes the pointer itself to Module1.avap.
	/// </summary>
	[SpecialName]
	public unsafe NativeLayouts.NativeBinningRange* op_PointerDereference()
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
