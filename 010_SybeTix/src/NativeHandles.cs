/*
 * Wraps raw pointers to native layout blocks in disposable managed objects, one class per block
 * type. A handle gets its pointer in the constructor and does not allocate or copy the block
 * itself. Most classes hand the pointer back through op_PointerDereference, which the wrapper
 * classes use to read a long from the start of the block and pass it to native calls. Reset(),
 * Dispose() and the finalizer all end in a call to the Reset overload that takes a long, with 0,
 * so explicit disposal and finalization take one path.
 */
using NativeLayouts;
using System;
using System.Runtime.ExceptionServices;

public partial class RequestHandle : IDisposable
{
    /// <summary>
    /// Raw pointer from the creator. It is assigned only in the constructor and is otherwise only
    /// read, so the handle points at the same block for its whole lifetime.
    /// </summary>
    private unsafe NativeBlock0604* _ptr;

    /// <summary>
    /// Stores the pointer as given, with no null check and no copy. A null pointer is accepted here
    /// and only causes trouble when a caller dereferences what op_PointerDereference returns.
    /// </summary>
    public unsafe RequestHandle(NativeBlock0604* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// Returns the stored address, not a copy of the block, so writes through it change the native
    /// memory that every holder of the pointer sees. GeoEnrichmentResultWrapper and the other
    /// wrappers read its first eight bytes with *(long*).
    /// </summary>
    public unsafe NativeBlock0604* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Forwards to the Reset overload that takes a long, passing 0. It does not suppress
    /// finalization, so the finalizer still runs later and reaches the same overload again.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// Ignores disposing, so the call from Dispose() and the call from the finalizer both make the
    /// same Reset(0L).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        // Resets before suppressing finalization. If Dispose(true) throws, SuppressFinalize is
        // skipped and the finalizer will still call Dispose(false) later.
        Dispose(true);
        // Once disposal completes, the finalizer no longer runs, so the garbage collector does not
        // repeat Reset(0L).
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs on the finalizer thread at an unspecified time, and only if Dispose() did not complete.
    /// It makes the same Reset(0L) call as explicit disposal.
    /// </summary>
    ~RequestHandle()
    {
        Dispose(false);
    }
}

public partial class ResponseHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0594 pointer with the same pattern as RequestHandle: an unchecked
    /// constructor, and the finalizer, Reset() and Dispose() all ending in Reset(0L).
    /// </summary>
    private unsafe NativeBlock0594* _ptr;

    public unsafe ResponseHandle(NativeBlock0594* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0594* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ResponseHandle()
    {
        Dispose(false);
    }
}

public partial class SessionHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0613 pointer. Dispose() calls Dispose(true) before GC.SuppressFinalize,
    /// so a reset that throws leaves finalization registered.
    /// </summary>
    private unsafe NativeBlock0613* _ptr;

    public unsafe SessionHandle(NativeBlock0613* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0613* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~SessionHandle()
    {
        Dispose(false);
    }
}

public partial class ConnectionHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0626 pointer, stored as passed. op_PointerDereference returns it
    /// unchanged, so the caller and this handle share one native block.
    /// </summary>
    private unsafe NativeBlock0626* _ptr;

    public unsafe ConnectionHandle(NativeBlock0626* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0626* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ConnectionHandle()
    {
        Dispose(false);
    }
}

public partial class CursorHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0636 pointer. Calling Reset() does not suppress finalization, so a later
    /// finalizer still reaches Reset(0L) once more.
    /// </summary>
    private unsafe NativeBlock0636* _ptr;

    public unsafe CursorHandle(NativeBlock0636* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0636* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~CursorHandle()
    {
        Dispose(false);
    }
}

public partial class StreamHandle : IDisposable
{
    /// <summary>
    /// Holds a StreamNative pointer kept raw. The handle neither checks nor allocates it, so
    /// callers that read through it depend on the creator having passed a valid block.
    /// </summary>
    private unsafe StreamNative* _ptr;

    public unsafe StreamHandle(StreamNative* ptr)
    {
        _ptr = ptr;
    }

    public unsafe StreamNative* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~StreamHandle()
    {
        Dispose(false);
    }
}

public partial class BufferHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0663 pointer. Dispose(bool) ignores its flag, so explicit disposal and
    /// finalizer-driven disposal make the same call.
    /// </summary>
    private unsafe NativeBlock0663* _ptr;

    public unsafe BufferHandle(NativeBlock0663* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0663* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~BufferHandle()
    {
        Dispose(false);
    }
}

public partial class ChannelHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0885 pointer, assigned once in the constructor and only returned
    /// afterwards.
    /// </summary>
    private unsafe NativeBlock0885* _ptr;

    public unsafe ChannelHandle(NativeBlock0885* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0885* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ChannelHandle()
    {
        Dispose(false);
    }
}

public partial class QueryHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0654 pointer. op_PointerDereference gives back the address, not the block
    /// contents, so nothing is copied or marshaled on access.
    /// </summary>
    private unsafe NativeBlock0654* _ptr;

    public unsafe QueryHandle(NativeBlock0654* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0654* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~QueryHandle()
    {
        Dispose(false);
    }
}

public partial class ListenerHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0643 pointer. Because Dispose() calls GC.SuppressFinalize, a handle that
    /// has been disposed skips the finalizer's Dispose(false).
    /// </summary>
    private unsafe NativeBlock0643* _ptr;

    public unsafe ListenerHandle(NativeBlock0643* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0643* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ListenerHandle()
    {
        Dispose(false);
    }
}

public partial class SocketHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0673 pointer for the handle's lifetime. Reset() and Dispose(bool) both
    /// pass 0 as the long argument.
    /// </summary>
    private unsafe NativeBlock0673* _ptr;

    public unsafe SocketHandle(NativeBlock0673* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0673* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~SocketHandle()
    {
        Dispose(false);
    }
}

public partial class TimerHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0686 pointer. The finalizer runs only if Dispose() did not complete, and
    /// then calls Dispose(false).
    /// </summary>
    private unsafe NativeBlock0686* _ptr;

    public unsafe TimerHandle(NativeBlock0686* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0686* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~TimerHandle()
    {
        Dispose(false);
    }
}

public partial class ParserHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0703 pointer. A null passed to the constructor is stored and returned
    /// unchanged by op_PointerDereference.
    /// </summary>
    private unsafe NativeBlock0703* _ptr;

    public unsafe ParserHandle(NativeBlock0703* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0703* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ParserHandle()
    {
        Dispose(false);
    }
}

public partial class EncoderHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0715 pointer with the same lifecycle: unchecked constructor, raw
    /// accessor, and each teardown path ending in Reset(0L).
    /// </summary>
    private unsafe NativeBlock0715* _ptr;

    public unsafe EncoderHandle(NativeBlock0715* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0715* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~EncoderHandle()
    {
        Dispose(false);
    }
}

public partial class DecoderHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0724 pointer. This class has no op_PointerDereference, so the pointer can
    /// be read only from inside the class.
    /// </summary>
    private unsafe NativeBlock0724* _ptr;

    public unsafe DecoderHandle(NativeBlock0724* ptr)
    {
        _ptr = ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~DecoderHandle()
    {
        Dispose(false);
    }
}

public partial class RouteHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0716 pointer. The accessor returns the address passed to the constructor
    /// on every call.
    /// </summary>
    private unsafe NativeBlock0716* _ptr;

    public unsafe RouteHandle(NativeBlock0716* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0716* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~RouteHandle()
    {
        Dispose(false);
    }
}

public partial class FilterHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0744 pointer. Reset() and Dispose(bool) make the same call; the only
    /// difference is that Dispose() also suppresses finalization.
    /// </summary>
    private unsafe NativeBlock0744* _ptr;

    public unsafe FilterHandle(NativeBlock0744* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0744* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~FilterHandle()
    {
        Dispose(false);
    }
}

public partial class ResultHandle2 : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0766 pointer with the same pattern, so disposing it twice issues
    /// Reset(0L) twice.
    /// </summary>
    private unsafe NativeBlock0766* _ptr;

    public unsafe ResultHandle2(NativeBlock0766* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0766* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ResultHandle2()
    {
        Dispose(false);
    }
}

public partial class SchemaHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0774 pointer. The constructor records it, and the finalizer calls
    /// Dispose(false) if disposal never finished.
    /// </summary>
    private unsafe NativeBlock0774* _ptr;

    public unsafe SchemaHandle(NativeBlock0774* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeBlock0774* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~SchemaHandle()
    {
        Dispose(false);
    }
}

public partial class MapHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeRecord015 pointer rather than a NativeBlock type. Storage, accessor and
    /// teardown match the other handles.
    /// </summary>
    private unsafe NativeRecord015* _ptr;

    public unsafe MapHandle(NativeRecord015* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeRecord015* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~MapHandle()
    {
        Dispose(false);
    }
}

public partial class LayerHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeRecord055 pointer. Dispose() resets first and only then stops the finalizer
    /// from running.
    /// </summary>
    private unsafe NativeRecord055* _ptr;

    public unsafe LayerHandle(NativeRecord055* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeRecord055* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~LayerHandle()
    {
        Dispose(false);
    }
}

public partial class ShapeHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeRecord0562 pointer. A null stored here comes back out of op_PointerDereference
    /// as null, with no check on the way.
    /// </summary>
    private unsafe NativeRecord0562* _ptr;

    public unsafe ShapeHandle(NativeRecord0562* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeRecord0562* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ShapeHandle()
    {
        Dispose(false);
    }
}

public partial class TileHandle : IDisposable
{
    /// <summary>
    /// Holds a RawBlock130 pointer. The handle only stores and returns it and never reads the
    /// block.
    /// </summary>
    private unsafe RawBlock130* _ptr;

    public unsafe TileHandle(RawBlock130* ptr)
    {
        _ptr = ptr;
    }

    public unsafe RawBlock130* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~TileHandle()
    {
        Dispose(false);
    }
}

public partial class GeometryHandle : IDisposable
{
    /// <summary>
    /// Holds a GeometryNative pointer. As in the other handles, Reset(), Dispose() and the
    /// finalizer all end in Reset(0L).
    /// </summary>
    private unsafe GeometryNative* _ptr;

    public unsafe GeometryHandle(GeometryNative* ptr)
    {
        _ptr = ptr;
    }

    public unsafe GeometryNative* op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~GeometryHandle()
    {
        Dispose(false);
    }
}
