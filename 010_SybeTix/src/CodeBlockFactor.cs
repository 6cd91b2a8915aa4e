/*
 * Wraps eight kinds of native pointers in disposable classes that all share one shape. Each
 * constructor stores the given pointer as is, and op_PointerDereference hands that same raw
 * pointer back to callers. Dispose(), the virtual Dispose(bool) and the parameterless Reset all
 * end in a call to a Reset overload that takes a long, always passing zero. Both branches of
 * Dispose(bool) make that same call, so the work done does not depend on the disposing flag.
 */
using NativeLayouts;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class RecordHandle4 : IDisposable
{
    /// <summary>
    /// The constructor assigns this pointer without allocating or copying the native block it
    /// points to.
    /// </summary>
    private unsafe NativeLib.LayoutBlock52* _ptr;
    /// <summary>
    /// On .NET Framework this attribute lets corrupted-state exceptions such as access violations
    /// reach catch blocks in this method. The method has no catch of its own.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the identical Reset(0L) call. An override that skips
        // base.Dispose(disposing) would bypass it.
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // This runs after Dispose(true), so the runtime skips finalization only once the explicit
        // disposal step has finished.
        GC.SuppressFinalize(this);
    }



    /// <summary>
    /// Nothing checks the pointer here, so a null argument is stored and later returned by
    /// op_PointerDereference unchanged.
    /// </summary>
    public unsafe RecordHandle4(NativeLib.LayoutBlock52* ptr)
    {
        _ptr = ptr;
    }
    /// <summary>
    /// C# has no overloadable pointer-dereference operator, so C# callers invoke this as an
    /// ordinary method and get the stored pointer back.
    /// </summary>
    [SpecialName]
    public unsafe NativeLib.LayoutBlock52* op_PointerDereference()
    {
        return _ptr;
    }
    /// <summary>
    /// Runs the same Reset(0L) step as Dispose but leaves finalization enabled and the object
    /// usable by name.
    /// </summary>
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class StreamHandle7 : IDisposable
{
    /// <summary>
    /// Same pattern as RecordHandle4, here holding a NativeStream2 pointer.
    /// </summary>
    private unsafe NativeLib.NativeStream2* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        // As in every class here, this makes the same call as the disposing-false branch.
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe StreamHandle7(NativeLib.NativeStream2* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.NativeStream2* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class TokenHandle3 : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock53 pointer.
    /// </summary>
    private unsafe NativeLib.LayoutBlock53* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    /// <summary>
    /// Stores the pointer exactly as given. Two handles built from one pointer will both pass zero
    /// to Reset when disposed.
    /// </summary>
    public unsafe TokenHandle3(NativeLib.LayoutBlock53* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock53* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class BufferHandle7 : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock54 pointer.
    /// </summary>
    private unsafe NativeLib.LayoutBlock54* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe BufferHandle7(NativeLib.LayoutBlock54* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock54* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class SessionHandle6 : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock55 pointer.
    /// </summary>
    private unsafe NativeLib.LayoutBlock55* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe SessionHandle6(NativeLib.LayoutBlock55* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock55* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class TextHandle : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock56 pointer.
    /// </summary>
    private unsafe NativeLib.LayoutBlock56* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe TextHandle(NativeLib.LayoutBlock56* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock56* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class CursorHandle7 : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock57 pointer.
    /// </summary>
    private unsafe NativeLib.LayoutBlock57* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe CursorHandle7(NativeLib.LayoutBlock57* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock57* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class QueueHandle4 : IDisposable
{
    /// <summary>
    /// Same pattern, over a LayoutBlock58 pointer. It is the last of the eight wrappers.
    /// </summary>
    private unsafe NativeLib.LayoutBlock58* _ptr;
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }



    public unsafe QueueHandle4(NativeLib.LayoutBlock58* ptr)
    {
        _ptr = ptr;
    }
    [SpecialName]
    public unsafe NativeLib.LayoutBlock58* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        // Calling Reset more than once, or after Dispose, passes zero again each time.
        Reset(0L);
    }
}
