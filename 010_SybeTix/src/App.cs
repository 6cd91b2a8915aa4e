/*
 * Wraps raw pointers to two native layouts in disposable holders that share one pattern. The
 * constructor stores the pointer, and op_PointerDereference hands it back unchanged. Reset() and
 * both Dispose paths call the pointer-taking Reset overload with null. Callers read the native
 * object through op_PointerDereference while the holder is live.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeSchemaHandle2 : IDisposable
{
	private unsafe NativeLayouts.NativeSchemaStruct* _ptr;

	public unsafe NativeSchemaHandle2(NativeLayouts.NativeSchemaStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeSchemaStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	/// <summary>
	/// Both branches make the same Reset(null) call, so explicit disposal and disposal with false
	/// release the pointer the same way.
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
		// Runs after Reset(null), so the runtime skips finalization for a holder that is already
		// released.
		GC.SuppressFinalize(this);
	}
}
public partial class NativeIndexHandle : IDisposable
{
	private unsafe NativeLayouts.NativeIndexStruct* _ptr;

	public unsafe NativeIndexHandle(NativeLayouts.NativeIndexStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeIndexStruct* op_PointerDereference()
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
