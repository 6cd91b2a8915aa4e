/*
 * Wraps a raw NativeLayouts.NativeBlock0923 pointer, returns it from op_PointerDereference, and
 * routes Reset and Dispose to the Reset overload with argument zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleHolderFifteen : IDisposable
{
	private unsafe NativeLayouts.NativeBlock0923* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock0923* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// Both branches end in Reset(0L), so passing false does the same work as passing true.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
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

	public unsafe NativeHandleHolderFifteen(NativeLayouts.NativeBlock0923* ptr)
	{
		_ptr = ptr;
	}
}
