/*
 * Wraps raw pointers to native records in disposable classes, one class per record type, all built
 * on the same pattern. Each wrapper keeps the pointer given to its constructor as is, with no copy
 * of the record and no null check. Most wrappers return that pointer from op_PointerDereference.
 * Every teardown path ends in the same single call, Reset(0L): Dispose(), both branches of the
 * protected Dispose(bool), Destruct, Release and the parameterless Reset. The long-taking Reset
 * overload therefore decides what happens to the pointer, and Dispose() then tells the garbage
 * collector not to finalize the object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;
using unsigned = System.UInt32;

public unsafe partial class GuyHandle : System.IDisposable
{
    /// <summary>
    /// Raw pointer to the wrapped record; the constructor is the only code in this class that
    /// assigns it.
    /// </summary>
    private NativeRecord0111 *_ptr;

    /// <summary>
    /// Exceptions thrown by Reset(0L) are not caught in this method and reach whoever called
    /// Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the identical call, so true and false give the same result; an
        // override can still branch on the flag before calling this.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    /// <summary>
    /// Runs Dispose(true) first, so if Reset throws, SuppressFinalize is skipped and the object
    /// stays eligible for finalization.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the caller's pointer unchanged; nothing is allocated or copied, and a null pointer is
    /// accepted.
    /// </summary>
    public GuyHandle(NativeRecord0111 *ptr)
    {
        this._ptr = ptr;
    }

    /// <summary>
    /// Private helper with the same effect as Reset(): it forwards zero to the long overload.
    /// </summary>
    void Destruct() {
        Reset(0L);
    }

    /// <summary>
    /// Same single call as Destruct and Reset(); the three differ only in name and access.
    /// </summary>
    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored pointer itself, not a copy of the record, so writes through it change the
    /// native memory that other holders of the pointer also see.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0111 *op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Public way to reach Reset(0L) without disposing; calling this and later Dispose() makes that
    /// call twice.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GuzHandle : System.IDisposable
{
    private NativeRecord0211 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Either branch ends in Reset(0L), so disposal behaves the same whichever flag arrives.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the NativeRecord0211 pointer as passed; null is not rejected.
    /// </summary>
    public GuzHandle(NativeRecord0211 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0211 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvaHandle : System.IDisposable
{
    private NativeRecord0311 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same Reset(0L) in both branches; the flag changes nothing here.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvaHandle(NativeRecord0311 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Hands back the raw NativeRecord0311 pointer; fields are reached through it directly.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0311 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvbHandle : System.IDisposable
{
    /// <summary>
    /// Sole field; only the constructor assigns it.
    /// </summary>
    private NativeRecord0411 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvbHandle(NativeRecord0411 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0411 *op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Forwards zero to the long overload, the same call the Dispose paths make.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvcHandle : System.IDisposable
{
    private NativeRecord0511 *_ptr;

    /// <summary>
    /// MarshalAs U1 gives the bool a one-byte layout when it crosses an interop boundary; managed
    /// callers pass it normally.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// No validation: the wrapper starts holding exactly the pointer it is given.
    /// </summary>
    public GvcHandle(NativeRecord0511 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0511 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvdHandle : System.IDisposable
{
    private NativeRecord0611 *_ptr;

    /// <summary>
    /// The disposing flag is ignored in effect, since both paths call Reset(0L).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvdHandle(NativeRecord0611 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored NativeRecord0611 pointer without a null check.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0611 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class BpuHandle : System.IDisposable
{
    private NativeRecord0711 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Identical branches: explicit and finalizer-style disposal do the same work.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0711 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Declared after the other members, which changes nothing: it only stores the pointer.
    /// </summary>
    public BpuHandle(NativeRecord0711 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GveHandle : System.IDisposable
{
    private NativeRecord0811 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the one Reset(0L) call.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the NativeRecord0811 pointer as given.
    /// </summary>
    public GveHandle(NativeRecord0811 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0811 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvfHandle : System.IDisposable
{
    private NativeRecord0911 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same Reset(0L) either way.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvfHandle(NativeRecord0911 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Gives back the raw pointer, not a copy of the record.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord0911 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvgHandle : System.IDisposable
{
    private NativeRecord1011 *_ptr;

    /// <summary>
    /// The flag does not alter the outcome; Reset(0L) runs in both branches.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Takes the NativeRecord1011 pointer without copying the record.
    /// </summary>
    public GvgHandle(NativeRecord1011 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord1011 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvhHandle : System.IDisposable
{
    private NativeRecord1111 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches are the same call.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvhHandle(NativeRecord1111 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord1111 *op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Parameterless Reset passes zero to the long overload.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GviHandle : System.IDisposable
{
    private NativeRecord1211 *_ptr;

    /// <summary>
    /// Either flag value leads to Reset(0L).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the pointer as passed; null is accepted.
    /// </summary>
    public GviHandle(NativeRecord1211 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord1211 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvjHandle : System.IDisposable
{
    private NativeRecord135 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvjHandle(NativeRecord135 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the raw NativeRecord135 pointer unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord135 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvkHandle : System.IDisposable
{
    /// <summary>
    /// Holds a GvkBlock pointer instead of a NativeRecord one; the lifecycle methods match the
    /// other wrappers.
    /// </summary>
    private GvkBlock *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public GvkBlock *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Declared last; it only stores the GvkBlock pointer.
    /// </summary>
    public GvkHandle(GvkBlock *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvlHandle : System.IDisposable
{
    private NativeRecord153 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same single call whichever branch runs.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// No allocation: the NativeRecord153 pointer is stored as is.
    /// </summary>
    public GvlHandle(NativeRecord153 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord153 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvmHandle : System.IDisposable
{
    private NativeRecord162 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both paths reach Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvmHandle(NativeRecord162 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored pointer directly.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord162 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvnHandle : System.IDisposable
{
    private NativeRecord173 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The flag changes nothing; each branch calls Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the NativeRecord173 pointer without checks.
    /// </summary>
    public GvnHandle(NativeRecord173 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord173 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvoHandle : System.IDisposable
{
    private NativeRecord182 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Identical branches.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvoHandle(NativeRecord182 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Hands back the raw NativeRecord182 pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord182 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvpHandle : System.IDisposable
{
    private NativeRecord192 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the NativeRecord192 pointer as given.
    /// </summary>
    public GvpHandle(NativeRecord192 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord192 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvqHandle : System.IDisposable
{
    private NativeRecord202 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same call in either branch.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord202 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Declared after the other members; it only stores the pointer.
    /// </summary>
    public GvqHandle(NativeRecord202 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvrHandle : System.IDisposable
{
    private NativeRecord212 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Reset(0L) runs whichever flag is passed.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord212 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Stores the NativeRecord212 pointer unchanged.
    /// </summary>
    public GvrHandle(NativeRecord212 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvsHandle : System.IDisposable
{
    private NativeRecord222 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches make the one call.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord222 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Keeps the NativeRecord222 pointer as passed.
    /// </summary>
    public GvsHandle(NativeRecord222 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvtHandle : System.IDisposable
{
    private NativeRecord232 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Identical work for true and false.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord232 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Stores the NativeRecord232 pointer without copying the record.
    /// </summary>
    public GvtHandle(NativeRecord232 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvuHandle : System.IDisposable
{
    private NativeRecord242 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvuHandle(NativeRecord242 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored pointer with no null check.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord242 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvvHandle : System.IDisposable
{
    private NativeRecord252 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same Reset(0L) call in either branch.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord252 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Keeps the NativeRecord252 pointer as given.
    /// </summary>
    public GvvHandle(NativeRecord252 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvwHandle : System.IDisposable
{
    private NativeRecord262 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The flag does not change the result.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord262 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Stores the NativeRecord262 pointer unchanged.
    /// </summary>
    public GvwHandle(NativeRecord262 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GvxHandle : System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock212 pointer rather than a NativeRecord one.
    /// </summary>
    private NativeBlock212 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvxHandle(NativeBlock212 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Forwards zero to the long overload, as Destruct and Release do.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvyHandle : System.IDisposable
{
    private NativeRecord282 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Same call either way.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GvyHandle(NativeRecord282 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the raw NativeRecord282 pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord282 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GvzHandle : System.IDisposable
{
    private NativeRecord292 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Identical branches.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord292 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
    /// <summary>
    /// Declared last; it only stores the NativeRecord292 pointer.
    /// </summary>
    public GvzHandle(NativeRecord292 *ptr)
    {
        this._ptr = ptr;
    }
}
public unsafe partial class GwaHandle : System.IDisposable
{
    private NativeRecord302 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches reach Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the NativeRecord302 pointer as passed.
    /// </summary>
    public GwaHandle(NativeRecord302 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord302 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GwbHandle : System.IDisposable
{
    private NativeRecord312 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The flag changes nothing here.
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    public GwbHandle(NativeRecord312 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    /// <summary>
    /// Returns the stored NativeRecord312 pointer unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord312 *op_PointerDereference()
    {
        return _ptr;
    }

    public void Reset()
    {
        Reset(0L);
    }
}
public unsafe partial class GwcHandle : System.IDisposable
{
    private NativeRecord322 *_ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call Reset(0L).
        if (disposing)        {
            Reset(0L);
        } else
        {
            Reset(0L);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the NativeRecord322 pointer without copying or checking it.
    /// </summary>
    public GwcHandle(NativeRecord322 *ptr)
    {
        this._ptr = ptr;
    }

    void Destruct() {
        Reset(0L);
    }

    void Release() {
        Reset(0L);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public NativeRecord322 *op_PointerDereference()
    {
        return _ptr;
    }

    /// <summary>
    /// Parameterless form of the same Reset(0L) call that disposal makes.
    /// </summary>
    public void Reset()
    {
        Reset(0L);
    }
}
