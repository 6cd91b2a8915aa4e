/*
 * Holds a LayoutBlock59 pointer for NativeHandle012 and returns it through op_PointerDereference.
 * On disposal it calls Reset, which passes zero to the long Reset overload.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandle012 : IDisposable
{
	private LayoutBlock59* _ptr;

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

	public NativeHandle012(LayoutBlock59* ptr)
	{
		_ptr = ptr;
	}

	public LayoutBlock59* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}
