/*
 * Wraps each of twenty-one native layout structs in a disposable class that holds a raw pointer to
 * it. Every class has the same shape. The constructor stores the pointer, and
 * op_PointerDereference hands that same pointer back. Both Dispose paths end in Reset, which
 * forwards zero to the class's long overload of Reset. The disposeManaged flag is never read, so
 * disposing with true or false does the same work.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public unsafe partial class NativeHandle042 : IDisposable
{
	/// <summary>
	/// Assigned in the constructor and returned unchanged by op_PointerDereference.
	/// </summary>
	private LayoutBlock60* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		// Dispose(true) runs before GC.SuppressFinalize, so finalization is suppressed only after
		// Reset returns. If Reset throws, the suppression is skipped.
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle042(LayoutBlock60* ptr)
	{
		_ptr = ptr;
	}

	public LayoutBlock60* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}

public unsafe partial class NativeHandle052 : IDisposable
{
	private RawBlock061* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		// The disposeManaged flag is not read, so a call with false resets just as Dispose() does.
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle052(RawBlock061* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock061* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle062 : IDisposable
{
	private RawBlock062* _ptr;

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

	public NativeHandle062(RawBlock062* ptr)
	{
		// No copy is made: the handle keeps the caller's address, and a null pointer is accepted
		// as is.
		_ptr = ptr;
	}

	public RawBlock062* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle072 : IDisposable
{
	private RawBlock063* _ptr;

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

	public NativeHandle072(RawBlock063* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock063* op_PointerDereference()
	{
		// Returns the stored address itself, so writes through it change the RawBlock063 that the
		// handle wraps.
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}

public unsafe partial class NativeHandle082 : IDisposable
{
	private RawBlock064* _ptr;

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

	public NativeHandle082(RawBlock064* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock064* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		// Always passes 0 as a long to the Reset overload, whether the call comes from Dispose or
		// from a direct call.
		Reset(0L);
	}

}

public unsafe partial class NativeHandle092 : IDisposable
{
	private RawBlock065* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		// Calling Dispose twice runs Reset twice, because nothing here records that the handle was
		// already disposed.
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle092(RawBlock065* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock065* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle102 : IDisposable
{
	/// <summary>
	/// Held as a raw pointer rather than a managed reference, so the garbage collector neither
	/// tracks nor moves the RawBlock066 it points to.
	/// </summary>
	private RawBlock066* _ptr;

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

	public NativeHandle102(RawBlock066* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock066* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle112 : IDisposable
{
	private RawBlock067* _ptr;

    /// <summary>
    /// On .NET Framework this attribute lets the method handle corrupted-state exceptions such as
    /// access violations. The body has no catch, so any such exception still propagates out of
    /// Dispose.
    /// </summary>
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

	public NativeHandle112(RawBlock067* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock067* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle122 : IDisposable
{
	private RawBlock068* _ptr;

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

	public NativeHandle122(RawBlock068* ptr)
	{
		// The constructor allocates nothing; it only records the address passed in.
		_ptr = ptr;
	}

	public RawBlock068* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle132 : IDisposable
{
	private RawBlock069* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		// Dispose(bool) is virtual and the class is not sealed, so a subclass override changes
		// what this public call does.
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle132(RawBlock069* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock069* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}

public unsafe partial class NativeHandle142 : IDisposable
{
	private RawBlock070* _ptr;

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

	public NativeHandle142(RawBlock070* ptr)
	{
		_ptr = ptr;
	}

	/// <summary>
	/// Returning the field lets callers reach RawBlock070 members directly through the pointer with
	/// the arrow operator.
	/// </summary>
	public RawBlock070* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}

public unsafe partial class NativeHandle152 : IDisposable
{
	private RawBlock071* _ptr;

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

	public NativeHandle152(RawBlock071* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock071* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		// Always forwards 0L, so a caller that needs another value has to call the long overload
		// directly.
		Reset(0L);
	}

}

public unsafe partial class NativeHandle162 : IDisposable
{
	private RawBlock072* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		// Calls Reset whatever disposeManaged is. An override that does not call base.Dispose
		// would skip this reset.
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle162(RawBlock072* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock072* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle172 : IDisposable
{
	/// <summary>
	/// Typed as RawBlock073*, so the constructor takes and op_PointerDereference returns exactly
	/// that block type.
	/// </summary>
	private RawBlock073* _ptr;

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

	public NativeHandle172(RawBlock073* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock073* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle183 : IDisposable
{
	private RawBlock074* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		// GC.SuppressFinalize stops the runtime from running a finalizer for this object after
		// Dispose completes.
		GC.SuppressFinalize(this);
	}

	public NativeHandle183(RawBlock074* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock074* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle193 : IDisposable
{
	private RawBlock075* _ptr;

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

	public NativeHandle193(RawBlock075* ptr)
	{
		// Any address, including null or one already wrapped by another handle, is stored without
		// a check.
		_ptr = ptr;
	}

	public RawBlock075* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle203 : IDisposable
{
	private RawBlock076* _ptr;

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

	public NativeHandle203(RawBlock076* ptr)
	{
		_ptr = ptr;
	}

	/// <summary>
	/// Each call returns the address held in the field without reading or validating the
	/// RawBlock076 behind it.
	/// </summary>
	public RawBlock076* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle213 : IDisposable
{
	private RawBlock077* _ptr;

    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposeManaged)
	{
		// Reset runs for both true and false, so either Dispose path does the same work for this
		// RawBlock077 handle.
		Reset();
	}

	public void Dispose()
	{
		Dispose(disposeManaged: true);
		GC.SuppressFinalize(this);
	}

	public NativeHandle213(RawBlock077* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock077* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		Reset(0L);
	}

}

public unsafe partial class NativeHandle223 : IDisposable
{
	private RawBlock078* _ptr;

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

	public NativeHandle223(RawBlock078* ptr)
	{
		_ptr = ptr;
	}

	public RawBlock078* op_PointerDereference()
	{
		return _ptr;
	}

	public void Reset()
	{
		// 0L is a long literal, matching the overload's parameter type without an implicit
		// conversion.
		Reset(0L);
	}

}

public unsafe partial class NativeHandle233 : IDisposable
{
	/// <summary>
	/// Unlike most handles in this file, this one points to a LayoutBlock61 rather than a RawBlock
	/// type; otherwise it is handled the same way.
	/// </summary>
	private LayoutBlock61* _ptr;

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

	public NativeHandle233(LayoutBlock61* ptr)
	{
		_ptr = ptr;
	}

	public LayoutBlock61* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		Reset(0L);
	}
}

public unsafe partial class NativeHandle243 : IDisposable
{
	private LayoutBlock62* _ptr;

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

	public NativeHandle243(LayoutBlock62* ptr)
	{
		_ptr = ptr;
	}

	public LayoutBlock62* op_PointerDereference()
	{
		return _ptr;
	}
	
	public void Reset()
	{
		// Both Dispose overloads reach this Reset, so it ends every disposal of this LayoutBlock62
		// handle.
		Reset(0L);
	}
}
