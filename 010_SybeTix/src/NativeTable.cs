/*
 * Holds a raw NativeFilter pointer and returns it unchanged on request. Each of its release paths
 * ends in one call to the Reset overload that takes a long, passed zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeTable : IDisposable
{
	private unsafe NativeLayouts.NativeFilter* _ptr;

	public unsafe NativeTable(NativeLayouts.NativeFilter* ptr)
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
	public unsafe NativeLayouts.NativeFilter* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Both branches are the same call, so disposal does not depend on the flag.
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
