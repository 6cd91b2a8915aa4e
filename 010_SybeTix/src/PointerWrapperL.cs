/*
 * Keeps a raw NativeStructL pointer from the constructor and returns it from
 * op_PointerDereference. Dispose, the public Reset and two private helpers all forward to
 * Reset(0L).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class PointerWrapperL : IDisposable
{
	private unsafe NativeStructL* _ptr;

	/// <summary>
	/// The flag is marshalled as a one-byte value when this method is called across native code.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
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

	private unsafe void ccct()
	{
		Reset(0L);
	}

	private unsafe void cccu()
	{
		Reset(0L);
	}

	[SpecialName]
	public unsafe NativeStructL* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	public unsafe PointerWrapperL(NativeStructL* ptr)
	{
		_ptr = ptr;
	}
}
