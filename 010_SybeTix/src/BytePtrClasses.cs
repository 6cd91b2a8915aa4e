/*
 * Two disposable classes, NativeHandle022 and NativeHandle032, each keep a raw pointer to a
 * NativeLayouts block. Disposal calls Reset, which passes zero to the long overload of Reset.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandle022 : IDisposable
{
	private NativeHandleF* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle022(NativeHandleF* ptr)
	{
		_ptr = ptr;
	}

	public NativeHandleF* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle032 : IDisposable
{
	private RawBlock059* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle032(RawBlock059* ptr)
	{
		// The pointer is stored as given, with no null check, so a null pointer is kept and later
		// returned unchanged.
		_ptr = ptr;
	}

	public RawBlock059* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}
