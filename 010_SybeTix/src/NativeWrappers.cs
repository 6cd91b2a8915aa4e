/*
 * Wraps raw pointers to native structures in disposable managed objects, one class per pointee
 * type. Every class has the same members, except that NativeMutex has no pointer accessor and
 * NativeRecord also has a member-selection accessor. Each wrapper stores the pointer it is given
 * and returns it through methods that carry the metadata names of the unary * and -> operators.
 * Explicit Dispose, the parameterless Reset and the finalizer all end in the same call, Reset(0L),
 * on the long overload. Dispose also suppresses finalization, so the garbage collector does not
 * repeat that call. The wrappers share no state with one another.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

public partial class NativeCursor : IDisposable
{
    /// <summary>
    /// The wrapped native object is assigned in the constructor. This class neither allocates nor
    /// validates it, so a null argument is kept and later returned unchanged.
    /// </summary>
    private unsafe NativeCursorData* _ptr;

    /// <summary>
    /// Takes the pointer as given, without copying the pointee, so the caller and the wrapper refer
    /// to the same native object from here on.
    /// </summary>
    public unsafe NativeCursor(NativeCursorData* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// SpecialName together with the op_PointerDereference name marks this as the unary * operator
    /// in metadata, so a language that binds such operators can dereference the wrapper directly;
    /// from C# it is an ordinary method returning the stored pointer.
    /// </summary>
    [SpecialName]
    public unsafe NativeCursorData* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Makes the same call as Dispose but leaves the object finalizable, so Reset(0L) runs again
    /// later through Dispose or the finalizer.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// The disposing flag is never consulted, so explicit disposal and finalization take the
    /// identical path, and whatever Reset(0L) does must also hold on the finalizer thread.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        // Runs only after Dispose(true) returns; if that call throws, finalization stays
        // registered and Dispose(false) runs later.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Reached only when Dispose was never called, or threw before GC.SuppressFinalize.
    /// </summary>
    ~NativeCursor()
    {
        Dispose(false);
    }
}

public partial class NativeRecord : IDisposable
{
    /// <summary>
    /// This wrapper exposes the pointer through the member-selection operator as well as through
    /// dereference.
    /// </summary>
    private unsafe NativeBlock1023* _ptr;

    public unsafe NativeRecord(NativeBlock1023* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1023* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// op_MemberSelection is the metadata name of the -&gt; operator; it returns the same pointer
    /// as op_PointerDereference, so * and -&gt; on the wrapper reach the same native object.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1023* op_MemberSelection()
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

    ~NativeRecord()
    {
        Dispose(false);
    }
}

public partial class NativeBuffer : IDisposable
{
    /// <summary>
    /// The wrapper itself never reads or writes through this pointer; it only stores it and hands
    /// it out.
    /// </summary>
    private unsafe NativeBufferData* _ptr;

    public unsafe NativeBuffer(NativeBufferData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBufferData* op_PointerDereference()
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

    ~NativeBuffer()
    {
        Dispose(false);
    }
}

public partial class NativeQueue : IDisposable
{
    /// <summary>
    /// Nothing tracks how many wrappers share one pointer, so two NativeQueue objects built from
    /// the same pointer each call Reset(0L) when disposed or finalized.
    /// </summary>
    private unsafe NativeBlock0993* _ptr;

    public unsafe NativeQueue(NativeBlock0993* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0993* op_PointerDereference()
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

    ~NativeQueue()
    {
        Dispose(false);
    }
}

public partial class NativeChannel : IDisposable
{
    private unsafe NativeChannelData* _ptr;

    /// <summary>
    /// There is no null check, so passing null gives a wrapper whose accessor returns null and
    /// whose disposal still calls Reset(0L).
    /// </summary>
    public unsafe NativeChannel(NativeChannelData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeChannelData* op_PointerDereference()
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

    ~NativeChannel()
    {
        Dispose(false);
    }
}

public partial class NativeSocket : IDisposable
{
    private unsafe NativeBlock012* _ptr;

    public unsafe NativeSocket(NativeBlock012* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// Returns whatever _ptr holds at the time, with no check of whether Dispose has already run.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock012* op_PointerDereference()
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

    ~NativeSocket()
    {
        Dispose(false);
    }
}

public partial class NativeTimer : IDisposable
{
    private unsafe NativeTimerData* _ptr;

    public unsafe NativeTimer(NativeTimerData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeTimerData* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Can be called any number of times; each call repeats Reset(0L).
    /// </summary>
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

    ~NativeTimer()
    {
        Dispose(false);
    }
}

public partial class NativeLock : IDisposable
{
    private unsafe NativeLockData* _ptr;

    public unsafe NativeLock(NativeLockData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLockData* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// Virtual, so a derived class can add its own cleanup; an override that skips the base call
    /// also skips Reset(0L).
    /// </summary>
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

    ~NativeLock()
    {
        Dispose(false);
    }
}

public partial class NativeFile : IDisposable
{
    private unsafe NativeFileData* _ptr;

    public unsafe NativeFile(NativeFileData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeFileData* op_PointerDereference()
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

    /// <summary>
    /// This is the entry point used by a using statement, which calls it once when the block is
    /// left.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeFile()
    {
        Dispose(false);
    }
}

public partial class NativeMutex : IDisposable
{
    /// <summary>
    /// NativeMutex declares no accessor for this pointer, so outside code cannot obtain it from the
    /// wrapper, and in this class only the constructor assigns it.
    /// </summary>
    private unsafe NativeMutexData* _ptr;

    public unsafe NativeMutex(NativeMutexData* ptr)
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

    ~NativeMutex()
    {
        Dispose(false);
    }
}

public partial class NativeSemaphore : IDisposable
{
    private unsafe NativeSemaphoreData* _ptr;

    public unsafe NativeSemaphore(NativeSemaphoreData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeSemaphoreData* op_PointerDereference()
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

    ~NativeSemaphore()
    {
        // Finalizers run in no guaranteed order, so Reset(0L) here may run before or after other
        // wrappers' finalizers.
        Dispose(false);
    }
}

public partial class NativeEvent : IDisposable
{
    private unsafe NativeBlock0867* _ptr;

    public unsafe NativeEvent(NativeBlock0867* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// The result is the raw NativeBlock0867 pointer, not a copy of the structure it points to.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0867* op_PointerDereference()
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

    ~NativeEvent()
    {
        Dispose(false);
    }
}

public partial class NativeThread : IDisposable
{
    /// <summary>
    /// The garbage collector neither moves nor frees the pointee; in this class only the disposal
    /// path calls into Reset(0L).
    /// </summary>
    private unsafe NativeThreadData* _ptr;

    public unsafe NativeThread(NativeThreadData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeThreadData* op_PointerDereference()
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

    ~NativeThread()
    {
        Dispose(false);
    }
}

public partial class NativeSession2 : IDisposable
{
    private unsafe NativeBlock0946* _ptr;

    public unsafe NativeSession2(NativeBlock0946* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0946* op_PointerDereference()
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
        // Dispose(true) runs before GC.SuppressFinalize, so the finalizer remains as a fallback if
        // Reset(0L) throws.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeSession2()
    {
        Dispose(false);
    }
}

public partial class NativeSocketPool : IDisposable
{
    private unsafe NativeRecord02* _ptr;

    /// <summary>
    /// Storing the pointer is the constructor's only step, so construction cannot fail for any
    /// argument value, null included.
    /// </summary>
    public unsafe NativeSocketPool(NativeRecord02* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeRecord02* op_PointerDereference()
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

    ~NativeSocketPool()
    {
        Dispose(false);
    }
}

public partial class NativeImage : IDisposable
{
    private unsafe NativeBlock0976* _ptr;

    public unsafe NativeImage(NativeBlock0976* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0976* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Unlike Dispose, this does not call GC.SuppressFinalize, so the finalizer stays scheduled
    /// afterwards.
    /// </summary>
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

    ~NativeImage()
    {
        Dispose(false);
    }
}

public partial class NativeSurface : IDisposable
{
    private unsafe NativeBlock0957* _ptr;

    public unsafe NativeSurface(NativeBlock0957* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0957* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// Called with true from Dispose and with false from the finalizer; both values lead to the
    /// same single statement.
    /// </summary>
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

    ~NativeSurface()
    {
        Dispose(false);
    }
}

public partial class NativeCommand : IDisposable
{
    /// <summary>
    /// This pointer is the class's only field, so a wrapper carries no state beyond the pointer it
    /// was built with.
    /// </summary>
    private unsafe NativeCommandData* _ptr;

    public unsafe NativeCommand(NativeCommandData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeCommandData* op_PointerDereference()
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

    ~NativeCommand()
    {
        Dispose(false);
    }
}

public partial class NativeContext2 : IDisposable
{
    private unsafe NativeContextData* _ptr;

    public unsafe NativeContext2(NativeContextData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeContextData* op_PointerDereference()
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

    /// <summary>
    /// Runs on the finalizer thread rather than the creating thread whenever disposal was skipped.
    /// </summary>
    ~NativeContext2()
    {
        Dispose(false);
    }
}

public partial class NativeStream2 : IDisposable
{
    private unsafe NativeStreamData* _ptr;

    public unsafe NativeStream2(NativeStreamData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeStreamData* op_PointerDereference()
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
        // Stops the runtime from calling ~NativeStream2 later, so a disposed wrapper does not
        // reach Reset(0L) a second time through the finalizer.
        GC.SuppressFinalize(this);
    }

    ~NativeStream2()
    {
        Dispose(false);
    }
}

public partial class NativeParser : IDisposable
{
    private unsafe NativeParserData* _ptr;

    public unsafe NativeParser(NativeParserData* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// The stored NativeParserData pointer is handed out as is; dereferencing it is valid only
    /// while the native object exists, and this class does not check that.
    /// </summary>
    [SpecialName]
    public unsafe NativeParserData* op_PointerDereference()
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

    ~NativeParser()
    {
        Dispose(false);
    }
}

public partial class NativeReader : IDisposable
{
    private unsafe NativeReaderData* _ptr;

    public unsafe NativeReader(NativeReaderData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeReaderData* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // The literal 0L makes overload resolution pick the long overload, not this parameterless
        // method, so the call does not recurse.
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

    ~NativeReader()
    {
        Dispose(false);
    }
}

public partial class NativeWriter : IDisposable
{
    private unsafe NativeWriterData* _ptr;

    public unsafe NativeWriter(NativeWriterData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeWriterData* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// The attribute has no effect on .NET Core and later, where corrupted-state exceptions cannot
    /// be caught, so there the method behaves as if unmarked.
    /// </summary>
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

    ~NativeWriter()
    {
        Dispose(false);
    }
}

public partial class NativeMapping : IDisposable
{
    /// <summary>
    /// NativeMapping is a reference type, so copying a reference to it shares one _ptr and one
    /// disposal path rather than duplicating the pointer.
    /// </summary>
    private unsafe NativeMappingData* _ptr;

    public unsafe NativeMapping(NativeMappingData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeMappingData* op_PointerDereference()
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

    ~NativeMapping()
    {
        Dispose(false);
    }
}

public partial class NativeCollection : IDisposable
{
    private unsafe NativeBlock0178* _ptr;

    public unsafe NativeCollection(NativeBlock0178* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0178* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// Being protected virtual, this is the one method through which the public Dispose, the
    /// finalizer and subclasses all reach disposal.
    /// </summary>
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

    ~NativeCollection()
    {
        Dispose(false);
    }
}

public partial class NativeIterator2 : IDisposable
{
    private unsafe NativeBlock0099* _ptr;

    public unsafe NativeIterator2(NativeBlock0099* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock0099* op_PointerDereference()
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

    /// <summary>
    /// A wrapper that becomes unreachable without being disposed keeps its pointer until the
    /// collector runs this finalizer, which may be much later.
    /// </summary>
    ~NativeIterator2()
    {
        Dispose(false);
    }
}

public partial class NativeAllocator : IDisposable
{
    private unsafe NativeAllocatorData* _ptr;

    /// <summary>
    /// The parameter type fixes which native structure the wrapper accepts; a pointer of any other
    /// type needs an explicit cast at the call site.
    /// </summary>
    public unsafe NativeAllocator(NativeAllocatorData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeAllocatorData* op_PointerDereference()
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

    ~NativeAllocator()
    {
        Dispose(false);
    }
}

public partial class NativeDescriptor : IDisposable
{
    private unsafe NativeBlock00912* _ptr;

    public unsafe NativeDescriptor(NativeBlock00912* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock00912* op_PointerDereference()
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
        // Each call repeats Dispose(true) and so Reset(0L); nothing in the class records that
        // disposal has already happened.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeDescriptor()
    {
        Dispose(false);
    }
}

public partial class NativeHandleSet : IDisposable
{
    private unsafe NativeHandleSetData* _ptr;

    public unsafe NativeHandleSet(NativeHandleSetData* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// The wrapper holds its own copy of the address, so if the caller later reassigns its
    /// variable, _ptr is unaffected.
    /// </summary>
    [SpecialName]
    public unsafe NativeHandleSetData* op_PointerDereference()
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

    ~NativeHandleSet()
    {
        Dispose(false);
    }
}

public partial class NativeToken2 : IDisposable
{
    private unsafe NativeTokenData* _ptr;

    public unsafe NativeToken2(NativeTokenData* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeTokenData* op_PointerDereference()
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
        // The flag is false on the finalizer path, when managed objects the wrapper refers to may
        // already be finalized; the single Reset(0L) call does not depend on it.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeToken2()
    {
        Dispose(false);
    }
}

public partial class NativeBinding : IDisposable
{
    private unsafe NativeBindingData* _ptr;

    public unsafe NativeBinding(NativeBindingData* ptr)
    {
        // Wrapping takes nothing away from the caller, which still holds the same pointer value
        // and can reach the native object directly.
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBindingData* op_PointerDereference()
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

    ~NativeBinding()
    {
        Dispose(false);
    }
}

public partial class NativeLayout : IDisposable
{
    private unsafe NativeBlock02411* _ptr;

    public unsafe NativeLayout(NativeBlock02411* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock02411* op_PointerDereference()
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

    ~NativeLayout()
    {
        // Together with GC.SuppressFinalize in Dispose, this means the finalizer path calls
        // Reset(0L) only for wrappers whose Dispose never completed.
        Dispose(false);
    }
}
