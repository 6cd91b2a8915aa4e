/*
 * Holds a raw NativeRecord2 pointer and returns it unchanged on request. Each of its release
 * paths, including both Dispose branches, ends in the Reset overload that takes a long, passed
 * zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeReference : IDisposable
{
	private unsafe NativeLayouts.NativeRecord2* _ptr;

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

	public unsafe NativeReference(NativeLayouts.NativeRecord2* ptr)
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
	/// Returns the stored pointer without copying or checking it, so it is null if the constructor
	/// received null.
	/// </summary>
	[SpecialName]
	public unsafe NativeLayouts.NativeRecord2* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}
}
