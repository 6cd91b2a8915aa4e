/*
 * Holds raw pointers to native buffer, list and iterator layouts in three disposable holders that
 * share one pattern. The constructor stores the pointer, op_PointerDereference returns it, and
 * Reset() and both Dispose paths call the pointer-taking Reset overload with null. Dispose() then
 * calls GC.SuppressFinalize so the runtime skips finalization for a holder already released.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeBufferHandle7 : IDisposable
{
	private unsafe NativeLayouts.NativeBufferStruct* _ptr;

	public unsafe NativeBufferHandle7(NativeLayouts.NativeBufferStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeBufferStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	/// <summary>
	/// Passing false takes the same Reset(null) path as true, so the outcome does not depend on
	/// which caller triggers disposal.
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
}
public partial class NativeListHandle3 : IDisposable
{
	private unsafe NativeLayouts.NativeListStruct* _ptr;

	public unsafe NativeListHandle3(NativeLayouts.NativeListStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeListStruct* op_PointerDereference()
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
public partial class NativeIteratorHandle3 : IDisposable
{
	/// <summary>
	/// Points at a NativeBlock0129 layout, not a type named for iterators; the constructor at the
	/// end of the class is the only place that sets it.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock0129* _ptr;

	[SpecialName]
	public unsafe NativeLayouts.NativeBlock0129* op_PointerDereference()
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

	public unsafe NativeIteratorHandle3(NativeLayouts.NativeBlock0129* ptr)
	{
		this._ptr = ptr;
	}
}
