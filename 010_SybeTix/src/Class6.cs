/*
 * Provides disposable holders for a native field layout and a NativeRecord0172 layout. Each stores
 * the pointer given to its constructor without checks and returns it from op_PointerDereference.
 * Each releases the pointer by calling the pointer-taking Reset overload with null, both from
 * Reset() and from either Dispose branch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeFieldHandle : IDisposable
{
	private unsafe NativeLayouts.NativeFieldStruct* _ptr;

	public unsafe NativeFieldHandle(NativeLayouts.NativeFieldStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeFieldStruct* op_PointerDereference()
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
public partial class NativeTableHandle6 : IDisposable
{
	/// <summary>
	/// Typed as NativeRecord0172 even though the class is named for tables, so code reading through
	/// op_PointerDereference gets this record layout.
	/// </summary>
	private unsafe NativeLayouts.NativeRecord0172* _ptr;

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

	public unsafe NativeTableHandle6(NativeLayouts.NativeRecord0172* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRecord0172* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}
}
