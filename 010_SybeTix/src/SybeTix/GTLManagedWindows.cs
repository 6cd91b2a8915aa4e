/*
 * Wraps raw native pointers in managed objects and forwards value and change-controller operations
 * to native functions on Module1. Each NativeHandle class holds one typed pointer set by its
 * constructor and hands it back from op_PointerDereference. On Dispose it passes null to its
 * pointer-taking Reset overload. DataValueWrapper builds its native block in its double
 * constructor and keeps it in a NativeHandle057; each accessor reads the block's first 8 bytes as
 * a long and passes that to a Module1 function. ChangeControllerWrapper does the same through its
 * base class's wrapped handle. The expected order is construct, call accessors, then cleanup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandle017 : IDisposable
{
    /// <summary>
    /// Raw pointer set only by the constructor; the GC does not track the memory it points to, so
    /// its lifetime is governed by Reset and Dispose, not by collection of this object.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock12014* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches pass null to the pointer-taking Reset overload, so disposal from Dispose()
        // (disposing true) and from any other caller (false) runs the same release step.
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        // SuppressFinalize runs only after Dispose(true) returns; if Reset throws, this line is
        // skipped and the object stays registered for finalization.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the pointer as given, with no null check; only the address is kept, so the block is
    /// shared with whoever passed it in.
    /// </summary>
    public unsafe NativeHandle017(NativeLayouts.NativeBlock12014* ptr)
    {
        this._ptr = ptr;
    }

    /// <summary>
    /// Returns the stored pointer unchanged, null if the handle was built with null; callers
    /// dereference it themselves.
    /// </summary>
    [SpecialName]
    public unsafe NativeLayouts.NativeBlock12014* op_PointerDereference()
    {
        return this._ptr;
    }

    /// <summary>
    /// Parameterless form that forwards to the pointer-taking Reset with null, the same step
    /// Dispose uses.
    /// </summary>
    public unsafe void Reset()
    {
        this.Reset(null);
    }
}

public partial class NativeHandle027 : IDisposable
{
    /// <summary>
    /// Pointer stored by the constructor below; this class offers no getter in this file, so the
    /// pointer is reached only through Reset and Dispose.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock03513* _ptr;

    public unsafe NativeHandle027(NativeLayouts.NativeBlock03513* ptr)
    {
        this._ptr = ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }

    /// <summary>
    /// Identical in both branches: disposing true or false both end in Reset(null).
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle037 : IDisposable
{
    /// <summary>
    /// Same handle pattern as the classes above, for a NativeBlock10614 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock10614* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Called after the release so finalization is suppressed only once Dispose(true) has
        // completed.
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle037(NativeLayouts.NativeBlock10614* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock10614* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }
}


namespace SybeTix
{
    /// <summary>
    /// Managed face of one native value block, held in m_PortableObject and reached by all
    /// accessors through its leading 8-byte value.
    /// </summary>
    public class DataValueWrapper : IDataValue
    {
        /// <summary>
        /// Null after cleanup or when built by the protected constructor; each accessor
        /// dereferences it, so calling one then throws NullReferenceException.
        /// </summary>
        protected NativeHandle057 m_PortableObject;

        /// <summary>
        /// Returns the handle object itself, so callers share the same pointer and get null after
        /// cleanup.
        /// </summary>
        public NativeHandle057 getWrappedClass()
        {
            return this.m_PortableObject;
        }

        /// <summary>
        /// Passes the native pointer to Module1.awae and then clears the field, so a second call
        /// finds null and skips the native call. The NativeHandle057 is not disposed here.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            NativeHandle057 portableObject = this.m_PortableObject;
            if (portableObject != null)
            {
                Module1.awae(portableObject.op_PointerDereference());
                this.m_PortableObject = null;
            }
            // Keeps this wrapper reachable until after awae returns, so the GC cannot collect it
            // while the native call is still using the pointer taken from it.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Leaves m_PortableObject null; a subclass must set it before any accessor is called.
        /// </summary>
        protected DataValueWrapper()
        {
        }

        public unsafe DataValueWrapper(double value)
        {
            try
            {
                NativeLayouts.NativeTarget05* created;
                // Asks Module1.@new for 16 bytes; the same 16 is passed to Module1.delete if
                // construction fails, so both sizes must stay equal.
                NativeLayouts.NativeTarget05* memory = (NativeLayouts.NativeTarget05*)Module1.@new(16UL);
                // Becomes true only after bptt returns normally; if bptt throws, the finally block
                // sees false and frees the 16 bytes before the exception leaves.
                bool constructed = false;
                try
                {
                    if (memory != null)
                    {
                        created = Module1.bptt(memory, value);
                    }
                    else
                    {
                        // A null allocation skips bptt and leaves created null, which the check
                        // below turns into an exception.
                        created = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.delete((void*)memory, 16UL);
                    }
                }
                // Two failure cases throw: created is null, or the first 8 bytes of the block read
                // as zero. For example, if bptt returns a block whose leading long is 0, this
                // throws rather than wrapping a block whose accessors would pass 0 to Module1.
                if (created == null || *(long*)created == 0L)
                {
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
                }
                // Ownership of the block passes to the new handle only after both checks succeed.
                this.m_PortableObject = new NativeHandle057(created);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Keeps the wrapper reachable until construction has finished with the native block.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The attribute lets this catch also see corrupted-state exceptions raised by the native
        /// call; they are rethrown to the caller.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getStringIndex()
        {
            int result;
            try
            {
                // Passes the block's leading long, not the block address, to Module1.bpts; the int
                // it returns is the result.
                result = Module1.bpts(*(long*)this.m_PortableObject.op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setStringIndex(int stringIndex)
        {
            try
            {
                // Same leading-long read as the getter; stringIndex goes to Module1.bptr with no
                // range check on this side.
                Module1.bptr(*(long*)this.m_PortableObject.op_PointerDereference(), stringIndex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Keeps the wrapper reachable until the native write has returned.
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getNumericValue()
        {
            double result;
            try
            {
                // The double from Module1.bptq is returned as is; NaN or infinities are not
                // filtered here.
                double num = Module1.bptq(*(long*)this.m_PortableObject.op_PointerDereference());
                result = num;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setNumericValue(double numericValue)
        {
            try
            {
                // numericValue is forwarded unchecked to Module1.bptp with the block's leading
                // long.
                Module1.bptp(*(long*)this.m_PortableObject.op_PointerDereference(), numericValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The U1 return attribute marshals the result as a single byte for native callers; the
        /// value is the bool Module1.bptu returns for the block's leading long.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isString()
        {
            bool result;
            try
            {
                bool flag = Module1.bptu(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as isString, but the flag comes from Module1.bptm.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool isMissing()
        {
            bool result;
            try
            {
                bool flag = Module1.bptm(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isAllOthers()
        {
            bool result;
            try
            {
                // Flag comes from Module1.bptl for the block's leading long.
                bool flag = Module1.bptl(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isMatchesAll()
        {
            bool result;
            try
            {
                // Flag comes from Module1.bptk for the block's leading long.
                bool flag = Module1.bptk(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isSparse()
        {
            bool result;
            try
            {
                // Flag comes from Module1.bptj for the block's leading long.
                bool flag = Module1.bptj(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool isSuppressed()
        {
            bool result;
            try
            {
                // Flag comes from Module1.bpti for the block's leading long.
                bool flag = Module1.bpti(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool hasNoValue()
        {
            bool result;
            try
            {
                // Flag comes from Module1.bpth; like the other queries, it throws
                // NullReferenceException once cleanup has cleared the handle.
                bool flag = Module1.bpth(*(long*)this.m_PortableObject.op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}

public partial class NativeHandle047 : IDisposable
{
    /// <summary>
    /// Pointer for a NativeBlock03613, exposed unchanged by op_PointerDereference.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock03613* _ptr;

    public unsafe NativeHandle047(NativeLayouts.NativeBlock03613* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock03613* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle057 : IDisposable
{
    /// <summary>
    /// Pointer that DataValueWrapper's constructor passes in; DataValueWrapper reads its first 8
    /// bytes in each accessor.
    /// </summary>
    private unsafe NativeLayouts.NativeTarget05* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeTarget05* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Receives the block produced by Module1.bptt only after DataValueWrapper has checked that it
    /// is non-null with a non-zero leading long.
    /// </summary>
    public unsafe NativeHandle057(NativeLayouts.NativeTarget05* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle067 : IDisposable
{
    /// <summary>
    /// Pointer for a NativeBlock03713; this class exposes no getter for it in this file.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock03713* _ptr;

    public unsafe NativeHandle067(NativeLayouts.NativeBlock03713* ptr)
    {
        this._ptr = ptr;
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle077 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock03812 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock03812* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock03812* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }

    public unsafe NativeHandle077(NativeLayouts.NativeBlock03812* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle087 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock03913 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock03913* _ptr;

    public unsafe NativeHandle087(NativeLayouts.NativeBlock03913* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock03913* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle097 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04013 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04013* _ptr;

    public unsafe NativeHandle097(NativeLayouts.NativeBlock04013* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04013* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}


namespace NorveTor
{
    /// <summary>
    /// Forwards undo and redo calls to Module1 through the handle returned by the base
    /// EventDispatcherWrapper's getWrappedClass.
    /// </summary>
    public class ChangeControllerWrapper : SybeTix.EventDispatcherWrapper, IChangeController
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void redo()
        {
            try
            {
                // Passes the leading long of the base handle's block to Module1.bnsg; if
                // getWrappedClass returns null, this throws NullReferenceException before the
                // native call.
                Module1.bnsg(*(long*) this.getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Keeps the wrapper reachable until bnsg has returned.
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void undo()
        {
            try
            {
                // Same leading-long read as redo, passed to Module1.bnsf.
                Module1.bnsf(*(long*) this.getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canUndo()
        {
            bool result;
            try
            {
                // Returns Module1.bnse's bool for the same leading long, without changing any
                // state on this side.
                bool flag = Module1.bnse(*(long*) this.getWrappedClass().op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool canRedo()
        {
            bool result;
            try
            {
                // Returns Module1.bnsd's bool for the same leading long.
                bool flag = Module1.bnsd(*(long*) this.getWrappedClass().op_PointerDereference());
                result = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}

public partial class NativeHandle107 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04113 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04113* _ptr;

    public unsafe NativeHandle107(NativeLayouts.NativeBlock04113* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04113* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle117 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock10314 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock10314* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle117(NativeLayouts.NativeBlock10314* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock10314* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }
}

public partial class NativeHandle127 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04213 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04213* _ptr;

    public unsafe NativeHandle127(NativeLayouts.NativeBlock04213* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04213* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle137 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04313 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04313* _ptr;

    public unsafe NativeHandle137(NativeLayouts.NativeBlock04313* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04313* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle147 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04413 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04413* _ptr;

    public unsafe NativeHandle147(NativeLayouts.NativeBlock04413* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04413* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle157 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock09713 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock09713* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock09713* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle157(NativeLayouts.NativeBlock09713* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle167 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock01113 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock01113* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock01113* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle167(NativeLayouts.NativeBlock01113* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle177 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeTarget17 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeTarget17* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeTarget17* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle177(NativeLayouts.NativeTarget17* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle18 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04613 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04613* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle18(NativeLayouts.NativeBlock04613* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04613* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }
}

public partial class NativeHandle19 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock04713 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock04713* _ptr;

    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle19(NativeLayouts.NativeBlock04713* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock04713* op_PointerDereference()
    {
        return this._ptr;
    }

    public unsafe void Reset()
    {
        this.Reset(null);
    }
}

public partial class NativeHandle20 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock045 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock045* _ptr;

    public unsafe NativeHandle20(NativeLayouts.NativeBlock045* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock045* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle21 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeTarget21 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeTarget21* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeTarget21* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe NativeHandle21(NativeLayouts.NativeTarget21* ptr)
    {
        this._ptr = ptr;
    }
}

public partial class NativeHandle22 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock048 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock048* _ptr;

    public unsafe NativeHandle22(NativeLayouts.NativeBlock048* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock048* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle23 : IDisposable
{
    /// <summary>
    /// Pointer for a NativeBlock049; like NativeHandle027, this class has no getter for it in this
    /// file.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock049* _ptr;

    public unsafe NativeHandle23(NativeLayouts.NativeBlock049* ptr)
    {
        this._ptr = ptr;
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle24 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock050 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock050* _ptr;

    public unsafe NativeHandle24(NativeLayouts.NativeBlock050* ptr)
    {
        this._ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock050* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public partial class NativeHandle25 : IDisposable
{
    /// <summary>
    /// Same handle pattern, holding a NativeBlock100 pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock100* _ptr;

    [SpecialName]
    public unsafe NativeLayouts.NativeBlock100* op_PointerDereference()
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
            Reset(null);
        }
        else
        {
            Reset(null);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the pointer with no null check; a null pointer is kept and later returned by
    /// op_PointerDereference.
    /// </summary>
    public unsafe NativeHandle25(NativeLayouts.NativeBlock100* ptr)
    {
        this._ptr = ptr;
    }
}
