/*
 * Wraps raw pointers to nine native layout types, one class per pointer type, each with a single
 * pointer field set once by its constructor. Each class exposes that pointer through an
 * operator-style accessor. Each class sends its release work to a Reset overload that takes a
 * long, always with the value zero. Explicit Dispose, both Dispose(bool) branches, the two private
 * helpers and the parameterless Reset all end in that same zero-argument call.
 */
using NativeLayouts;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class PointerHandleOne : IDisposable
{
    /// <summary>
    /// This pointer is the handle's only state: the constructor writes it, op_PointerDereference
    /// reads it, and neither checks it for null.
    /// </summary>
    private unsafe NativeBlock125* _ptr;

    /// <summary>
    /// On .NET Framework this attribute lets corrupted-state exceptions be handled inside this
    /// method, though the body itself has no try block.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // By the usual dispose pattern, true means an explicit Dispose call and false the
        // finalizer path; both branches make the same Reset(0) call, so the path taken does not
        // change what happens.
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        // Reset runs before SuppressFinalize, so if Reset throws, SuppressFinalize is skipped and
        // the object stays registered for finalization.
        this.Dispose(true);
        // Tells the runtime not to run a finalizer for this object once it has been disposed
        // explicitly.
        GC.SuppressFinalize(this);
    }

    public unsafe PointerHandleOne(NativeBlock125* ptr)
    {
        // Stores the pointer exactly as passed; a null pointer is accepted here and later returned
        // unchanged by the accessor.
        this._ptr = ptr;
    }

    /// <summary>
    /// Makes the same Reset(0) call as both Dispose branches, so these helpers add no separate
    /// release step.
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    /// <summary>
    /// SpecialName marks this as an operator-style member; it returns the stored pointer without
    /// any check.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock125* op_PointerDereference()
    {
        return this._ptr;
    }

    /// <summary>
    /// Forwards to the long overload with zero, the single value every release path in these
    /// classes passes.
    /// </summary>
    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class DisplayRuleHandle : IDisposable
{
    /// <summary>
    /// As in each handle here, this typed pointer is the whole state of the object.
    /// </summary>
    private unsafe NativeBlock1212* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        // Either value of the flag leads to the same Reset(0) call.
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        // Same order as the first handle: release through Dispose(true) first, then suppress
        // finalization.
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe DisplayRuleHandle(NativeBlock1212* ptr)
    {
        // No validation; whatever pointer the caller holds becomes the handle's pointer.
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeBlock1212* op_PointerDereference()
    {
        // A caller reading this after construction sees the same pointer value that was passed in.
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class PointerHandleThree : IDisposable
{
    /// <summary>
    /// Typed to NativeBlock02911, so the accessor needs no cast.
    /// </summary>
    private unsafe NativeBlock02911* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        // Both branches are identical, so a finalizer-driven call behaves the same as an explicit
        // one.
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe PointerHandleThree(NativeBlock02911* ptr)
    {
        // The pointer is assigned once here and is not reassigned by any member shown in this
        // class.
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeBlock02911* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class PointerHandleFour : IDisposable
{
    /// <summary>
    /// Same single-pointer layout as the other handles, typed to NativeRecordFour.
    /// </summary>
    private unsafe NativeRecordFour* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Called only after Dispose(true) returns normally.
        GC.SuppressFinalize(this);
    }

    public unsafe PointerHandleFour(NativeRecordFour* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeRecordFour* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class PointerHandleFive : IDisposable
{
    /// <summary>
    /// Holds the NativeRecordFive pointer handed to the constructor.
    /// </summary>
    private unsafe NativeRecordFive* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe PointerHandleFive(NativeRecordFive* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeRecordFive* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        // Passes zero, matching every other release path in this class.
        this.Reset(0L);
    }
}

public partial class TooltipHandle : IDisposable
{
    /// <summary>
    /// TooltipHandle follows the same pattern, holding a NativeRecordSix pointer.
    /// </summary>
    private unsafe NativeRecordSix* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe TooltipHandle(NativeRecordSix* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeRecordSix* op_PointerDereference()
    {
        // Returns the field as is; nothing here tracks whether Reset has run.
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class PointerHandleSeven : IDisposable
{
    /// <summary>
    /// Typed pointer for NativeRecordSeven.
    /// </summary>
    private unsafe NativeRecordSeven* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe PointerHandleSeven(NativeRecordSeven* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeRecordSeven* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class NativeSortHandle : IDisposable
{
    /// <summary>
    /// NativeSortHandle keeps one NativeRecordEight pointer as its whole state.
    /// </summary>
    private unsafe NativeRecordEight* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        // Explicit disposal always passes true, but the false branch reaches the same call.
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeSortHandle(NativeRecordEight* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeRecordEight* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }
}

public partial class PointerHandleNine : IDisposable
{
    /// <summary>
    /// This class declares its members in a different order, but its behaviour matches the other
    /// handles.
    /// </summary>
    private unsafe NativeBlock1082* _ptr;

    public unsafe PointerHandleNine(NativeBlock1082* ptr)
    {
        this._ptr = ptr;
    }

    private unsafe void ReleaseOnDispose()
    {
        this.Reset(0L);
    }

    private unsafe void ReleaseOnFinalize()
    {
        this.Reset(0L);
    }

    [SpecialName]
    public unsafe NativeBlock1082* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(0L);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Same two-way test as the other handles, with identical branches.
        bool flag = A_0;
        if (flag)
        {
            this.Reset(0L);
        }
        else
        {
            this.Reset(0L);
        }
    }

    public void Dispose()
    {
        // Reset(0) runs first, then finalization is suppressed, in the same order as the other
        // Dispose methods.
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
