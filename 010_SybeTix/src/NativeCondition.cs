/*
 * Holds a raw NativeBlock1156 pointer used by RuleConditionWrapper and returns it unchanged on
 * request. Each release path ends in the Reset overload that takes a long, with argument zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeCondition : IDisposable
{
	private unsafe NativeLayouts.NativeBlock1156* _ptr;

	public unsafe NativeCondition(NativeLayouts.NativeBlock1156* ptr)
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
	/// No copy or null check is made, so the caller gets the exact pointer that was given to the
	/// constructor.
	/// </summary>
	[SpecialName]
	public unsafe NativeLayouts.NativeBlock1156* op_PointerDereference()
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
