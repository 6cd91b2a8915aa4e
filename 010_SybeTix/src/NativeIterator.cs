/*
 * Holds a raw NativeBlock1316 pointer that is set only by the constructor at the end of the class.
 * It returns the pointer unchanged, and each release path ends in Reset taking a long, with zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeIterator : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1316* _ptr;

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

	/// <summary>
	/// Runs the disposing branch and then asks the runtime to skip finalizing this object.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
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
	public unsafe NativeLayouts.NativeBlock1316* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	public unsafe NativeIterator(NativeLayouts.NativeBlock1316* ptr)
	{
		_ptr = ptr;
	}
}
