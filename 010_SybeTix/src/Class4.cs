/*
 * Defines disposable holders for native cursor, string and range layouts. Each keeps one raw
 * pointer, which op_PointerDereference returns exactly as it was given. Reset() and Dispose both
 * end in the Reset overload with a null argument, and Dispose() then calls GC.SuppressFinalize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeCursorHandle7 : IDisposable
{
	private unsafe NativeLayouts.NativeCursorStruct* _ptr;

	public unsafe NativeCursorHandle7(NativeLayouts.NativeCursorStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeCursorStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Reset(null);
		}
		else
		{
			this.Reset(null);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}
public partial class NativeStringHandle2 : IDisposable
{
	/// <summary>
	/// NativeStringHandle2 is the handle type held by EsriServiceInfoWrapper, whose cleanup passes
	/// this pointer to the native routine awhe before dropping the handle.
	/// </summary>
	private unsafe NativeLayouts.NativeStringStruct* _ptr;

	/// <summary>
	/// Both branches issue the identical Reset(null) call, so a false argument releases the pointer
	/// just as true does.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Reset(null);
		}
		else
		{
			this.Reset(null);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeStringStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	/// <summary>
	/// This is the only writer of _ptr. A null pointer is stored as is, and op_PointerDereference
	/// then returns null.
	/// </summary>
	public unsafe NativeStringHandle2(NativeLayouts.NativeStringStruct* ptr)
	{
		this._ptr = ptr;
	}
}
public partial class NativeRangeHandle2 : IDisposable
{
	private unsafe NativeLayouts.NativeRangeStruct* _ptr;

	public unsafe NativeRangeHandle2(NativeLayouts.NativeRangeStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRangeStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Reset(null);
		}
		else
		{
			this.Reset(null);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}
