/*
 * Holds a raw NativeColorUtilities pointer that ColorUtilitiesWrapper.cleanup reads through
 * op_PointerDereference. Its own release paths all end in the Reset overload that takes a long,
 * passed zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeColorUtilities : IDisposable
{
	private unsafe NativeLayouts.NativeColorUtilities* _ptr;

	public unsafe NativeColorUtilities(NativeLayouts.NativeColorUtilities* ptr)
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
	/// Returns the stored pointer as is. ColorUtilitiesWrapper passes this value straight to
	/// Module1.avbx.
	/// </summary>
	[SpecialName]
	public unsafe NativeLayouts.NativeColorUtilities* op_PointerDereference()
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
