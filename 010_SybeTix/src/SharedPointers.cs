/*
 * Wraps raw pointers to native blocks in disposable managed handle classes, one class per native
 * type, all built the same way. The constructor stores the pointer, and op_PointerDereference
 * returns it unchanged. Dispose, the finalizer and the parameterless Reset all lead to Reset(0L).
 * Dispose() runs Dispose(true) before suppressing finalization, so a disposed handle is not reset
 * again by the finalizer. A handle that is never disposed is reset on the finalizer thread through
 * Dispose(false).
 */
using System;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public partial class ValueHandle : IDisposable
{
	/// <summary>
	/// Native pointer held by this handle. It is stored exactly as given, with no null check, so a
	/// handle can wrap null.
	/// </summary>
	private unsafe NativeBlock1057* _ptr;

	/// <summary>
	/// Returns the stored pointer unchanged. The wrappers read the first 64-bit word at this
	/// address and pass it to Module1, so the pointer must stay valid for as long as wrappers use
	/// the handle.
	/// </summary>
	public unsafe NativeBlock1057* op_PointerDereference()
	{
		return _ptr;
	}

	/// <summary>
	/// Passes zero to the Reset(long) overload, the same call Dispose makes, but does not suppress
	/// finalization, so the finalizer will still call Reset(0L) later.
	/// </summary>
	public unsafe void Reset()
	{
		Reset(0L);
	}

	/// <summary>
	/// The disposing flag is ignored. Explicit disposal and finalization both do only Reset(0L),
	/// and no other managed object is touched.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		// Reset runs first and the finalizer is suppressed only afterwards, so if Dispose(true)
		// throws, finalization stays registered.
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~ValueHandle()
	{
		// Runs only when Dispose() was never called. It passes false, which leads to the same
		// Reset(0L).
		Dispose(false);
	}

	/// <summary>
	/// Takes over the given pointer as is. Each handle class below repeats this
	/// constructor-accessor-reset-dispose pattern for its own native type.
	/// </summary>
	public unsafe ValueHandle(NativeBlock1057* ptr)
	{
		_ptr = ptr;
	}
}
public partial class RecordHandle2 : IDisposable
{
	/// <summary>
	/// Pointer to a NativeRecord0453 rather than a block type; otherwise handled exactly like
	/// ValueHandle's pointer.
	/// </summary>
	private unsafe NativeRecord0453* _ptr;

	public unsafe RecordHandle2(NativeRecord0453* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeRecord0453* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		// Same reset for both values of disposing, as in ValueHandle.
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~RecordHandle2()
	{
		Dispose(false);
	}
}
public partial class MultiverseHandle : IDisposable
{
	/// <summary>
	/// Pointer later handed to Module1.ReleaseMultiverse by MultiverseWrapper.cleanup.
	/// </summary>
	private unsafe NativeBlock0639* _ptr;

	public unsafe MultiverseHandle(NativeBlock0639* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0639* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~MultiverseHandle()
	{
		Dispose(false);
	}
}
public partial class SequenceHandle : IDisposable
{
	/// <summary>
	/// Native pointer for this handle type, reset to zero on dispose or finalization.
	/// </summary>
	private unsafe NativeBlock0648* _ptr;

	public unsafe SequenceHandle(NativeBlock0648* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0648* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~SequenceHandle()
	{
		Dispose(false);
	}
}
public partial class ChangeHandle : IDisposable
{
	/// <summary>
	/// Native pointer for change blocks; same lifetime rules as ValueHandle.
	/// </summary>
	private unsafe NativeBlock0667* _ptr;

	public unsafe ChangeHandle(NativeBlock0667* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0667* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~ChangeHandle()
	{
		Dispose(false);
	}
}
public partial class BufferHandle3 : IDisposable
{
	/// <summary>
	/// Native pointer for buffer blocks; same lifetime rules as ValueHandle.
	/// </summary>
	private unsafe NativeBlock0697* _ptr;

	public unsafe BufferHandle3(NativeBlock0697* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0697* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~BufferHandle3()
	{
		Dispose(false);
	}
}
public partial class NetworkDataCaptureHandle : IDisposable
{
	/// <summary>
	/// Pointer later handed to Module1.ReleaseNetworkDataCapture by
	/// NetworkDataCaptureWrapper.cleanup.
	/// </summary>
	private unsafe NativeBlock0706* _ptr;

	public unsafe NetworkDataCaptureHandle(NativeBlock0706* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0706* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~NetworkDataCaptureHandle()
	{
		Dispose(false);
	}
}
public partial class StreamHandle3 : IDisposable
{
	/// <summary>
	/// Native pointer; this class declares its constructor after the finalizer, but the behaviour
	/// matches the other handles.
	/// </summary>
	private unsafe NativeBlock0765* _ptr;

	public unsafe NativeBlock0765* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~StreamHandle3()
	{
		Dispose(false);
	}

	public unsafe StreamHandle3(NativeBlock0765* ptr)
	{
		_ptr = ptr;
	}
}
public partial class TimelineHandle : IDisposable
{
	/// <summary>
	/// Native pointer for timeline blocks; same lifetime rules as ValueHandle.
	/// </summary>
	private unsafe NativeBlock0726* _ptr;

	public unsafe TimelineHandle(NativeBlock0726* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0726* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~TimelineHandle()
	{
		Dispose(false);
	}
}
public partial class CursorHandle3 : IDisposable
{
	/// <summary>
	/// Native pointer stored by the constructor and cleared only through Reset(0L).
	/// </summary>
	private unsafe NativeBlock0736* _ptr;

	public unsafe CursorHandle3(NativeBlock0736* ptr)
	{
		_ptr = ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~CursorHandle3()
	{
		Dispose(false);
	}
}
public partial class PlanHandle : IDisposable
{
	/// <summary>
	/// Native pointer for plan blocks; same lifetime rules as ValueHandle.
	/// </summary>
	private unsafe NativeBlock0758* _ptr;

	public unsafe PlanHandle(NativeBlock0758* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0758* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~PlanHandle()
	{
		Dispose(false);
	}
}
public partial class NetworkTimingsHandle : IDisposable
{
	/// <summary>
	/// Pointer later handed to Module1.ReleaseNetworkTimings by NetworkTimingsWrapper.cleanup.
	/// </summary>
	private unsafe NativeBlock0776* _ptr;

	public unsafe NetworkTimingsHandle(NativeBlock0776* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0776* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~NetworkTimingsHandle()
	{
		Dispose(false);
	}
}
public partial class NlsHelperHandle : IDisposable
{
	/// <summary>
	/// Pointer later handed to Module1.ReleaseNlsHelper by NLSHelperWrapper.cleanup.
	/// </summary>
	private unsafe NativeBlock0677* _ptr;

	public unsafe NlsHelperHandle(NativeBlock0677* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0677* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~NlsHelperHandle()
	{
		Dispose(false);
	}
}
public partial class FilterHandle3 : IDisposable
{
	/// <summary>
	/// Native pointer for filter blocks; same lifetime rules as ValueHandle.
	/// </summary>
	private unsafe NativeBlock0237* _ptr;

	public unsafe NativeBlock0237* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~FilterHandle3()
	{
		Dispose(false);
	}

	public unsafe FilterHandle3(NativeBlock0237* ptr)
	{
		_ptr = ptr;
	}
}
public partial class PickResultDetailsHandle : IDisposable
{
	/// <summary>
	/// Pointer built in PickResultDetailsWrapper's constructor and later passed to
	/// Module1.ReleasePickResultDetails.
	/// </summary>
	private unsafe NativeBlock0808* _ptr;

	public unsafe PickResultDetailsHandle(NativeBlock0808* ptr)
	{
		_ptr = ptr;
	}

	public unsafe NativeBlock0808* op_PointerDereference()
	{
		return _ptr;
	}

	public unsafe void Reset()
	{
		Reset(0L);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(0L);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	~PickResultDetailsHandle()
	{
		// As with every handle here, finalization only resets the pointer through Reset(0L).
		Dispose(false);
	}
}
