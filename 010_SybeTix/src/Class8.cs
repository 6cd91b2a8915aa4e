/*
 * Provides disposable holders for a native layer layout and for the NativeRecord0112 and
 * NativeRecord0122 layouts. Each constructor stores its pointer unchecked, and
 * op_PointerDereference returns it. Reset() and either Dispose branch pass null to the
 * pointer-taking Reset overload, and Dispose() then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeLayerHandle5 : IDisposable
{
	private unsafe NativeLayouts.NativeLayerStruct* _ptr;

	public unsafe NativeLayerHandle5(NativeLayouts.NativeLayerStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeLayerStruct* op_PointerDereference()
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
public partial class NativeQueryHandle6 : IDisposable
{
	/// <summary>
	/// Holds a NativeRecord0112 layout rather than a query-named type; callers of
	/// op_PointerDereference receive this record pointer.
	/// </summary>
	private unsafe NativeLayouts.NativeRecord0112* _ptr;

	/// <summary>
	/// The true and false branches make the same Reset(null) call, so disposal behaves identically
	/// whichever path reaches it.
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

	public unsafe NativeQueryHandle6(NativeLayouts.NativeRecord0112* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRecord0112* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}
}
public partial class NativeResultHandle : IDisposable
{
	/// <summary>
	/// Holds a NativeRecord0122 layout, set only by the constructor below and returned unchanged by
	/// op_PointerDereference.
	/// </summary>
	private unsafe NativeLayouts.NativeRecord0122* _ptr;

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

	public unsafe NativeResultHandle(NativeLayouts.NativeRecord0122* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRecord0122* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}
}
