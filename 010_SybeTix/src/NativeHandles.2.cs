/*
 * Each class here holds a raw pointer to one kind of native layout record, and each releases it
 * through the same teardown. The constructor stores the pointer, and where op_PointerDereference
 * is declared it returns the pointer unchanged. All teardown paths end in the long overload of
 * Reset with the argument zero: the public parameterless Reset, Dispose() by way of Dispose(true),
 * and the finalizer by way of Dispose(false). Dispose() suppresses finalization after it runs, so
 * an explicitly disposed holder is not torn down a second time by the finalizer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeSessionHandle2 : IDisposable
{
    /// <summary>
    /// This pointer is the only state the holder keeps. It is not pinned or counted here, so the
    /// native record it points to must stay valid for as long as anyone uses the value returned by
    /// op_PointerDereference.
    /// </summary>
    private unsafe NativeLayouts.ejq* _ptr;

    /// <summary>
    /// Stores the pointer as given, without any check. A null pointer is accepted and only causes
    /// trouble when a caller dereferences what op_PointerDereference returns.
    /// </summary>
    public unsafe NativeSessionHandle2(NativeLayouts.ejq* ptr)
    {
        _ptr = ptr;
    }

    /// <summary>
    /// C# does not allow the dereference operator to be overloaded, so this is an ordinary method
    /// that callers must call by name. It returns the address itself, so writes through it change
    /// the native record directly.
    /// </summary>
    public unsafe NativeLayouts.ejq* op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Zero is the only argument that any member of this class passes to the long overload of
    /// Reset.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// The attribute marks the method as allowed to handle corrupted-state exceptions, such as
    /// access violations raised by native code, on .NET Framework.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The disposing flag is never read, so disposal and finalization run the same Reset(0L).
        // The long overload must therefore work on the finalizer thread, where other managed
        // objects may already have been finalized.
        Reset(0L);
    }

    public void Dispose()
    {
        // Teardown runs before finalization is suppressed. If Dispose(true) throws,
        // SuppressFinalize is skipped and the finalizer will still call Dispose(false) later.
        Dispose(true);
        // Takes this object off the finalization queue, so the finalizer does not repeat the
        // Reset(0L) that Dispose(true) has just done.
        GC.SuppressFinalize(this);
    }

    ~NativeSessionHandle2()
    {
        // Reached only if Dispose() was never called, or threw before SuppressFinalize. It runs on
        // the finalizer thread at an unpredictable time after the holder becomes unreachable.
        Dispose(false);
    }
}

public partial class NativeStreamHandle3 : IDisposable
{
    /// <summary>
    /// This holder has the same shape as the ejq holder above, but keeps a pointer to an ejt
    /// record.
    /// </summary>
    private unsafe NativeLayouts.ejt* _ptr;

    public unsafe NativeStreamHandle3(NativeLayouts.ejt* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.ejt* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // Nothing in these members assigns _ptr after construction. After Reset the field still
        // holds the original pointer unless the long overload changes it.
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeStreamHandle3()
    {
        // The finalizer calls the virtual Dispose(bool), so a derived class that overrides it also
        // changes what finalization does.
        Dispose(false);
    }
}

public partial class NativeBufferHandle4 : IDisposable
{
    /// <summary>
    /// Pointer to an ejw record, supplied by whoever creates the holder. The record is referenced,
    /// not copied.
    /// </summary>
    private unsafe NativeLayouts.ejw* _ptr;

    public unsafe NativeBufferHandle4(NativeLayouts.ejw* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.ejw* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // Runs the same teardown that Dispose uses but does not suppress finalization. The
        // finalizer will later call Reset(0L) a second time, so the long overload must tolerate
        // being called again.
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeBufferHandle4()
    {
        Dispose(false);
    }
}

public partial class NativeContextHandle : IDisposable
{
    /// <summary>
    /// Pointer to an ekl record, received once through the constructor below.
    /// </summary>
    private unsafe NativeLayouts.ekl* _ptr;

    /// <summary>
    /// Accepts any ekl pointer, including null, without validating it.
    /// </summary>
    public unsafe NativeContextHandle(NativeLayouts.ekl* ptr)
    {
        _ptr = ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // This runs for both values of disposing, so there is no separate path that releases only
        // managed resources.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeContextHandle()
    {
        Dispose(false);
    }
}

public partial class NativeSchemaHandle : IDisposable
{
    /// <summary>
    /// Pointer to an eko record. The holder adds no locking, so Reset and op_PointerDereference
    /// calls on one instance from different threads are not coordinated.
    /// </summary>
    private unsafe NativeLayouts.eko* _ptr;

    public unsafe NativeSchemaHandle(NativeLayouts.eko* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eko* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeSchemaHandle()
    {
        Dispose(false);
    }
}

public partial class NativeCursorHandle5 : IDisposable
{
    /// <summary>
    /// Pointer to an eky record, kept for the lifetime of the holder object.
    /// </summary>
    private unsafe NativeLayouts.eky* _ptr;

    public unsafe NativeCursorHandle5(NativeLayouts.eky* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eky* op_PointerDereference()
    {
        // Callers can keep using the returned pointer after the holder is disposed, because
        // nothing here checks whether Dispose or Reset has already run.
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeCursorHandle5()
    {
        Dispose(false);
    }
}

public partial class NativeQueryHandle4 : IDisposable
{
    /// <summary>
    /// Pointer to an elc record.
    /// </summary>
    private unsafe NativeLayouts.elc* _ptr;

    public unsafe NativeQueryHandle4(NativeLayouts.elc* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.elc* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // No disposed flag is kept, so each call to Dispose runs Reset(0L) again.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeQueryHandle4()
    {
        Dispose(false);
    }
}

public partial class NativeTableHandle5 : IDisposable
{
    /// <summary>
    /// Pointer to an eld record. The constructor that sets it is declared last in this class, and
    /// member order has no effect on behaviour.
    /// </summary>
    private unsafe NativeLayouts.eld* _ptr;

    public unsafe NativeLayouts.eld* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeTableHandle5()
    {
        Dispose(false);
    }

    public unsafe NativeTableHandle5(NativeLayouts.eld* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativeLayerHandle4 : IDisposable
{
    /// <summary>
    /// Pointer to an emf record.
    /// </summary>
    private unsafe NativeLayouts.emf* _ptr;

    public unsafe NativeLayerHandle4(NativeLayouts.emf* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.emf* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeLayerHandle4()
    {
        // An exception escaping Dispose(false) here is unhandled on the finalizer thread, which
        // terminates the process.
        Dispose(false);
    }
}

public partial class NativeFormatHandle : IDisposable
{
    /// <summary>
    /// Pointer to an emk record.
    /// </summary>
    private unsafe NativeLayouts.emk* _ptr;

    public unsafe NativeFormatHandle(NativeLayouts.emk* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.emk* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The bool parameter is marshalled as a single byte only when this method is crossed by
        // native interop; managed callers pass it as usual.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeFormatHandle()
    {
        Dispose(false);
    }
}

public partial class NativeMapHandle4 : IDisposable
{
    /// <summary>
    /// Pointer to an eml record, assigned by the constructor declared at the end of the class.
    /// </summary>
    private unsafe NativeLayouts.eml* _ptr;

    public unsafe NativeLayouts.eml* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeMapHandle4()
    {
        // Holders are finalized in no guaranteed order, so this Reset(0L) may run before or after
        // that of any other holder that becomes unreachable at the same time.
        Dispose(false);
    }

    public unsafe NativeMapHandle4(NativeLayouts.eml* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativeBrushHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to an emm record.
    /// </summary>
    private unsafe NativeLayouts.emm* _ptr;

    public unsafe NativeLayouts.emm* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeBrushHandle2()
    {
        Dispose(false);
    }

    /// <summary>
    /// Stores the emm pointer without validation, so null is kept as is.
    /// </summary>
    public unsafe NativeBrushHandle2(NativeLayouts.emm* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativePenHandle : IDisposable
{
    /// <summary>
    /// Pointer to an emy record.
    /// </summary>
    private unsafe NativeLayouts.emy* _ptr;

    public unsafe NativeLayouts.emy* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        // Without this call the finalizer would run Dispose(false) later and repeat Reset(0L).
        GC.SuppressFinalize(this);
    }

    ~NativePenHandle()
    {
        Dispose(false);
    }

    public unsafe NativePenHandle(NativeLayouts.emy* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativeFontHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to an eno record.
    /// </summary>
    private unsafe NativeLayouts.eno* _ptr;

    public unsafe NativeFontHandle2(NativeLayouts.eno* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eno* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeFontHandle2()
    {
        Dispose(false);
    }
}

public partial class NativeImageHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to an enr record.
    /// </summary>
    private unsafe NativeLayouts.enr* _ptr;

    public unsafe NativeImageHandle2(NativeLayouts.enr* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.enr* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The disposing flag makes no difference here; the teardown is unconditional.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeImageHandle2()
    {
        Dispose(false);
    }
}

public partial class NativeDocumentHandle : IDisposable
{
    /// <summary>
    /// Pointer to an enu record.
    /// </summary>
    private unsafe NativeLayouts.enu* _ptr;

    public unsafe NativeLayouts.enu* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeDocumentHandle()
    {
        Dispose(false);
    }

    public unsafe NativeDocumentHandle(NativeLayouts.enu* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativeViewHandle : IDisposable
{
    /// <summary>
    /// Pointer to an enx record.
    /// </summary>
    private unsafe NativeLayouts.enx* _ptr;

    public unsafe NativeViewHandle(NativeLayouts.enx* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.enx* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeViewHandle()
    {
        Dispose(false);
    }
}

public partial class NativeModelHandle : IDisposable
{
    /// <summary>
    /// Pointer to an eoa record.
    /// </summary>
    private unsafe NativeLayouts.eoa* _ptr;

    public unsafe NativeModelHandle(NativeLayouts.eoa* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eoa* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeModelHandle()
    {
        Dispose(false);
    }
}

public partial class NativeTextHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to an eod record.
    /// </summary>
    private unsafe NativeLayouts.eod* _ptr;

    public unsafe NativeTextHandle2(NativeLayouts.eod* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eod* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeTextHandle2()
    {
        Dispose(false);
    }
}

public partial class NativeShapeHandle : IDisposable
{
    /// <summary>
    /// Pointer to an eoh record.
    /// </summary>
    private unsafe NativeLayouts.eoh* _ptr;

    public unsafe NativeShapeHandle(NativeLayouts.eoh* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eoh* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeShapeHandle()
    {
        Dispose(false);
    }
}

public partial class NativeLabelHandle : IDisposable
{
    /// <summary>
    /// Pointer to an eoi record, assigned by the constructor at the end of the class.
    /// </summary>
    private unsafe NativeLayouts.eoi* _ptr;

    public unsafe NativeLayouts.eoi* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeLabelHandle()
    {
        Dispose(false);
    }

    public unsafe NativeLabelHandle(NativeLayouts.eoi* ptr)
    {
        _ptr = ptr;
    }
}

public partial class NativeSeriesHandle : IDisposable
{
    /// <summary>
    /// Pointer to an eom record.
    /// </summary>
    private unsafe NativeLayouts.eom* _ptr;

    public unsafe NativeSeriesHandle(NativeLayouts.eom* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.eom* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeSeriesHandle()
    {
        Dispose(false);
    }
}

public partial class NativeAxisHandle : IDisposable
{
    /// <summary>
    /// Pointer to an epb record.
    /// </summary>
    private unsafe NativeLayouts.epb* _ptr;

    public unsafe NativeAxisHandle(NativeLayouts.epb* ptr)
    {
        _ptr = ptr;
    }

    public unsafe NativeLayouts.epb* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeAxisHandle()
    {
        Dispose(false);
    }
}

public partial class NativeThemeHandle : IDisposable
{
    /// <summary>
    /// Pointer to a NativeRecord0242 record. The members are declared in a different order here,
    /// but they work the same way as in the other holders.
    /// </summary>
    private unsafe NativeLayouts.NativeRecord0242* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~NativeThemeHandle()
    {
        Dispose(false);
    }

    public unsafe NativeLayouts.NativeRecord0242* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // Passes zero, like every other teardown path in this class.
        Reset(0L);
    }

    public unsafe NativeThemeHandle(NativeLayouts.NativeRecord0242* ptr)
    {
        _ptr = ptr;
    }
}
