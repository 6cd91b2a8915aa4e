/*
 * Wraps raw pointers to native layouts in disposable handle classes, one pointer field per class,
 * and adds two wrapper methods that read native state. Each handle takes its pointer in the
 * constructor and keeps it in _ptr; most also hand it back through op_PointerDereference, which
 * returns the stored pointer without changing it. Every release path declared here (Dispose(),
 * Dispose(bool), Reset(), ReleaseOnDispose and ReleaseOnFinalize) ends in the one-argument Reset
 * overload called with null, so that overload decides what clean-up happens. The two wrapper
 * methods get a handle from getWrappedClass, read the first eight bytes of its native block as a
 * long and pass that value to a Module1 function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

public partial class SessionHandle2 : IDisposable
{
    /// <summary>
    /// Native block this handle wraps. In this declaration only the constructor assigns it, so it
    /// holds whatever pointer the caller passed, null included.
    /// </summary>
    private unsafe SessionNative* _ptr;
    /// <summary>
    /// The disposing flag is ignored, so explicit disposal and a finalizer-driven call behave the
    /// same: both reduce to Reset(null). MarshalAs U1 marshals the flag as a one-byte bool when it
    /// crosses an interop boundary.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Dispose(true) runs before GC.SuppressFinalize. If Reset throws, the suppress call is never
    /// reached and the object stays registered for finalization.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the pointer without any check; a null pointer is kept as is and later returned
    /// unchanged by op_PointerDereference.
    /// </summary>
    public unsafe SessionHandle2(SessionNative* ptr)
    {
        this._ptr = ptr;
    }

    /// <summary>
    /// ReleaseOnDispose and ReleaseOnFinalize make the same Reset(null) call as Dispose, so the
    /// release step is identical whichever path triggers it.
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// SpecialName gives this method the operator-style name. It returns _ptr and leaves the field
    /// set, so the caller and the handle then hold the same address.
    /// </summary>
    [SpecialName]
    public unsafe SessionNative* op_PointerDereference()
    {
        return this._ptr;
    }

    /// <summary>
    /// Parameterless form that forwards null to the one-argument overload. Null binds to that
    /// overload's parameter, so this is not a self-call.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(null);
    }
}

public partial class CursorHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to the cursor's native block, copied from the constructor argument with no null
    /// check.
    /// </summary>
    private unsafe NativeBlock0796* _ptr;
    public unsafe CursorHandle2(NativeBlock0796* ptr)
    {
        this._ptr = ptr;
    }

    /// <summary>
    /// Both private release helpers reduce to Reset(null), the same call Dispose(bool) makes.
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged. Repeated calls yield the same address because nothing in this
    /// declaration reassigns the field.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0796* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The disposing flag is not consulted; every caller gets the same Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Suppression follows the dispose call, so an exception from Reset leaves finalization in
    /// place.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class BufferHandle2 : IDisposable
{
    /// <summary>
    /// Holds the NativeBlock0815 pointer. Unlike most handles in this file, this declaration has no
    /// op_PointerDereference accessor.
    /// </summary>
    private unsafe NativeBlock0815* _ptr;
    public unsafe BufferHandle2(NativeBlock0815* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Same forwarding as the other handles: null goes to the one-argument Reset.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(null);
    }

    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Standard order: release through Dispose(true), then tell the GC to skip finalization.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ChannelHandle2 : IDisposable
{
    /// <summary>
    /// Channel's native pointer; set once by the constructor in this declaration.
    /// </summary>
    private unsafe NativeBlock0825* _ptr;
    public unsafe ChannelHandle2(NativeBlock0825* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Gives callers the raw pointer without transferring it; _ptr remains assigned afterwards.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0825* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Ignores disposing and calls Reset(null), so the flag value does not change the outcome.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// If Dispose(true) throws, GC.SuppressFinalize is skipped.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class QueueHandle : IDisposable
{
    /// <summary>
    /// Native queue block pointer, stored exactly as passed to the constructor.
    /// </summary>
    private unsafe NativeBlock0806* _ptr;
    public unsafe QueueHandle(NativeBlock0806* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the stored pointer as is; a handle built with null returns null here.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0806* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Both the true and false flag values end in the same Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Dispose(true) runs first and GC.SuppressFinalize second, matching the other handles in this
    /// file.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class StreamHandle2 : IDisposable
{
    /// <summary>
    /// Pointer to the stream's native block; the constructor is the only writer in this
    /// declaration.
    /// </summary>
    private unsafe NativeBlock0865* _ptr;
    public unsafe StreamHandle2(NativeBlock0865* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged and leaves the field as it was.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0865* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The flag marshals as a one-byte bool and is ignored by the body.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Suppression happens only after Reset returns normally.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class TableHandle : IDisposable
{
    /// <summary>
    /// Table's native block pointer, kept exactly as the caller supplied it.
    /// </summary>
    private unsafe NativeBlock0873* _ptr;
    public unsafe TableHandle(NativeBlock0873* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Same accessor shape as the other handles: the raw pointer, unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0873* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Reset(null) is the whole dispose step here as well.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Calling this twice runs Reset(null) twice; no flag here records that disposal already
    /// happened.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ContextHandle : IDisposable
{
    /// <summary>
    /// ContextNative pointer. The constructor is declared last in this class, but it is the field's
    /// only writer here.
    /// </summary>
    private unsafe ContextNative* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Hands out the context pointer while the handle keeps it.
    /// </summary>
    [SpecialName]
    public unsafe ContextNative* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The disposing flag makes no difference; the call is always Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Release first, then finalizer suppression.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// No validation: the pointer is stored as given.
    /// </summary>
    public unsafe ContextHandle(ContextNative* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class RecordHandle : IDisposable
{
    /// <summary>
    /// RecordNative pointer, assigned only by the constructor at the end of the class.
    /// </summary>
    private unsafe RecordNative* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the stored record pointer without altering _ptr.
    /// </summary>
    [SpecialName]
    public unsafe RecordNative* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Same body as every other Dispose(bool) in this file.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Copies the caller's pointer into _ptr; null is accepted.
    /// </summary>
    public unsafe RecordHandle(RecordNative* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class ViewHandle : IDisposable
{
    /// <summary>
    /// View's native block pointer, taken from the constructor argument.
    /// </summary>
    private unsafe NativeBlock0895* _ptr;
    public unsafe ViewHandle(NativeBlock0895* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Raw pointer accessor; _ptr is still set after the call.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0895* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Disposing is unused; both paths end in Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ModelHandle : IDisposable
{
    /// <summary>
    /// Model's native block pointer, stored as passed.
    /// </summary>
    private unsafe NativeBlock0905* _ptr;
    public unsafe ModelHandle(NativeBlock0905* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr; the handle does not give the pointer up.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0905* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Forwards straight to Reset(null) whatever the flag says.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ListHandle : IDisposable
{
    /// <summary>
    /// List's native block pointer, set only by the constructor in this declaration.
    /// </summary>
    private unsafe NativeBlock0936* _ptr;
    public unsafe ListHandle(NativeBlock0936* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the same address on every call.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0936* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The flag value has no effect; Reset(null) runs either way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class MapHandle2 : IDisposable
{
    /// <summary>
    /// Map's native block pointer; no null check on entry.
    /// </summary>
    private unsafe NativeBlock0926* _ptr;
    public unsafe MapHandle2(NativeBlock0926* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Exposes the pointer without clearing the field.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0926* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Delegates disposal to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace NorveTor
{
    public partial class MetaDataQueryWrapper : SybeTix.PortableEventWrapper, IMetaDataQuery
    {
        /// <summary>
        /// Returns the native query's success flag, marshalled as a one-byte U1 bool.
        /// getWrappedClass() yields a handle whose op_PointerDereference gives the native block;
        /// that block's leading long is passed to Module1.MetaDataQueryIsSuccess. A null or freed
        /// block makes the read fault. The corrupted-state attribute lets the catch below see such
        /// an access violation on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe virtual bool isSuccess()
        {
            bool result;
            try
            {
                // The long* cast reads the block's first eight bytes, and that value, not the
                // block's own address, goes to the native call.
                result = Module1.MetaDataQueryIsSuccess(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                // Any exception, including a caught access violation, propagates to the caller, so
                // no result is returned in that case.
                throw ex;
            }
            return result;
        }
    }
}

public partial class NodeHandle : IDisposable
{
    /// <summary>
    /// Node's native block pointer, stored as given.
    /// </summary>
    private unsafe NativeBlock0916* _ptr;
    public unsafe NodeHandle(NativeBlock0916* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0916* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Ignores the flag and calls Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ProfileHandle : IDisposable
{
    /// <summary>
    /// Profile's native block pointer, written only by the constructor here.
    /// </summary>
    private unsafe NativeBlock0942* _ptr;
    public unsafe ProfileHandle(NativeBlock0942* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Raw accessor; the handle keeps its pointer.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0942* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Same single-step disposal as the other handles.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ParserHandle2 : IDisposable
{
    /// <summary>
    /// Parser's native block pointer. The constructor, declared at the end of the class, is its
    /// only writer.
    /// </summary>
    private unsafe NativeBlock0952* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the parser pointer as stored.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0952* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Disposing flag unused; Reset(null) runs.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the pointer with no validation.
    /// </summary>
    public unsafe ParserHandle2(NativeBlock0952* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class ResultHandle3 : IDisposable
{
    /// <summary>
    /// Native result block pointer, copied from the constructor argument.
    /// </summary>
    private unsafe NativeBlock0965* _ptr;
    public unsafe ResultHandle3(NativeBlock0965* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0965* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Both flag values lead to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class SchemaHandle2 : IDisposable
{
    /// <summary>
    /// Schema's native block pointer, stored as passed.
    /// </summary>
    private unsafe NativeBlock0986* _ptr;
    public unsafe SchemaHandle2(NativeBlock0986* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Exposes the raw pointer without clearing it.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0986* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Body is only Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class IndexHandle : IDisposable
{
    /// <summary>
    /// IndexNative pointer, assigned by the constructor declared last in the class.
    /// </summary>
    private unsafe IndexNative* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the index pointer unchanged.
    /// </summary>
    [SpecialName]
    public unsafe IndexNative* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The flag is ignored, as in every handle here.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the caller's pointer; null is not rejected.
    /// </summary>
    public unsafe IndexHandle(IndexNative* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class FilterHandle2 : IDisposable
{
    /// <summary>
    /// FilterNative pointer, set only by the constructor.
    /// </summary>
    private unsafe FilterNative* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Hands back the filter pointer; _ptr stays as it was.
    /// </summary>
    [SpecialName]
    public unsafe FilterNative* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Disposal reduces to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// No check on the incoming pointer.
    /// </summary>
    public unsafe FilterHandle2(FilterNative* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class SorterHandle : IDisposable
{
    /// <summary>
    /// Sorter's native block pointer, assigned by the constructor at the end of the class.
    /// </summary>
    private unsafe NativeBlock1136* _ptr;
    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1136* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Flag unused; Reset(null) runs.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the pointer as given.
    /// </summary>
    public unsafe SorterHandle(NativeBlock1136* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class GroupHandle : IDisposable
{
    /// <summary>
    /// Group's native block pointer, taken from the constructor.
    /// </summary>
    private unsafe NativeBlock1014* _ptr;
    public unsafe GroupHandle(NativeBlock1014* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Raw pointer accessor; the field is not changed.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1014* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Same Reset(null) disposal.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

namespace NorveTor
{
    public partial class NavigationEventWrapper : SybeTix.PortableEventWrapper, INavigationEvent
    {
        /// <summary>
        /// Returns the navigation level index that Module1.NavigationEventGetLevelIndex computes
        /// from the wrapped block's leading 64-bit value. The int comes straight from the native
        /// call; no range check is applied here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getNavigationLevelIndex()
        {
            int levelIndex;
            try
            {
                // Dereferences the handle's pointer as long* and passes the eight-byte value read
                // there; a null block faults at this read.
                levelIndex = Module1.NavigationEventGetLevelIndex(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                // Exceptions from the read or the native call go to the caller, and no index is
                // returned.
                throw ex;
            }
            return levelIndex;
        }
    }
}

public partial class TokenHandle : IDisposable
{
    /// <summary>
    /// Token's native block pointer, stored as passed.
    /// </summary>
    private unsafe NativeBlock1024* _ptr;
    public unsafe TokenHandle(NativeBlock1024* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the token pointer unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1024* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Both flag values lead to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class PolicyHandle : IDisposable
{
    /// <summary>
    /// Policy's native block pointer. As in BufferHandle2, this declaration has no
    /// op_PointerDereference.
    /// </summary>
    private unsafe NativeBlock1042* _ptr;
    public unsafe PolicyHandle(NativeBlock1042* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Forwards null to the one-argument Reset overload.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(null);
    }

    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Releases first, then suppresses finalization.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class ThemeHandle : IDisposable
{
    /// <summary>
    /// Theme's native block pointer, set once by the constructor.
    /// </summary>
    private unsafe NativeBlock1055* _ptr;
    public unsafe ThemeHandle(NativeBlock1055* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr without clearing it.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1055* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The flag is ignored.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class LayerHandle2 : IDisposable
{
    /// <summary>
    /// Layer's native block pointer, stored with no null check.
    /// </summary>
    private unsafe NativeBlock1063* _ptr;
    public unsafe LayerHandle2(NativeBlock1063* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Raw accessor for the layer pointer.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1063* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Disposal is Reset(null) only.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class TaskHandle : IDisposable
{
    /// <summary>
    /// Task's native block pointer, copied from the constructor argument.
    /// </summary>
    private unsafe NativeBlock1073* _ptr;
    public unsafe TaskHandle(NativeBlock1073* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the stored pointer unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1073* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Both flag values lead to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class JobHandle : IDisposable
{
    /// <summary>
    /// Job's native block pointer, set only by the constructor.
    /// </summary>
    private unsafe NativeBlock1083* _ptr;
    public unsafe JobHandle(NativeBlock1083* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Hands back _ptr; the handle keeps it.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1083* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Same flag-independent disposal.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class TimerHandle2 : IDisposable
{
    /// <summary>
    /// Timer's native block pointer, stored as given.
    /// </summary>
    private unsafe NativeBlock1102* _ptr;
    public unsafe TimerHandle2(NativeBlock1102* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns _ptr unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1102* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The flag is ignored and Reset(null) runs.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class EventHandle : IDisposable
{
    /// <summary>
    /// Event's native block pointer, taken from the constructor with no check.
    /// </summary>
    private unsafe NativeBlock1093* _ptr;
    public unsafe EventHandle(NativeBlock1093* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Raw pointer accessor; the field stays set.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1093* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// Disposal reduces to Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class QuotaHandle : IDisposable
{
    /// <summary>
    /// Quota's native block pointer, assigned only by the constructor.
    /// </summary>
    private unsafe NativeBlock1114* _ptr;
    public unsafe QuotaHandle(NativeBlock1114* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        Reset(null);
    }

    private unsafe void ReleaseOnFinalize()
    {
        Reset(null);
    }

    /// <summary>
    /// Returns the quota pointer unchanged.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock1114* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        Reset(null);
    }

    /// <summary>
    /// The disposing flag does not change the outcome.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Reset(null);
    }

    /// <summary>
    /// Dispose(true) runs before GC.SuppressFinalize, so a throwing Reset leaves finalization
    /// registered.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
