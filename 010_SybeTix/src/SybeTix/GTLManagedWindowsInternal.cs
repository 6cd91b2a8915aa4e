/*
 * Wraps native objects for managed callers. Each NativeHandle class stores a typed pointer to a
 * native block. Each SybeTix wrapper keeps such a handle in m_PortableObject and forwards calls to
 * Module1 routines. Most accessors read the first 64-bit word of the block, pass it with any
 * arguments to Module1, and rethrow whatever is caught. The serializer and metadata-provider
 * constructors allocate 16 bytes, build the native object there, and reject a null result or a
 * zero first word. cleanup hands the pointer to a Module1 release routine and clears the field, so
 * accessors must run before it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using DRABEVO;


public partial class NativeHandleOne2 : IDisposable
{
    /// <summary>
    /// Typed pointer to the native block this handle represents. It is set once by the constructor
    /// and returned unchanged by op_PointerDereference; nothing here copies, checks or frees it.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock0346* _ptr;
    /// <summary>
    /// Forwards to the Reset overload with argument 0, the same call every teardown member of this
    /// class makes.
    /// </summary>
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Takes the same Reset(0) path as DestroyHandle, so finalization and explicit destruction do
    /// identical work.
    /// </summary>
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Returns the stored pointer itself. Wrappers read its first 64-bit word with *(long*) to get
    /// the value passed to Module1, so a handle built on a null pointer faults at that read, not
    /// here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock0346* op_PointerDereference()
    {
        return _ptr;
    }
    /// <summary>
    /// Parameterless form for callers that have no argument to supply; it forwards to Reset(0).
    /// </summary>
    public unsafe void Reset()
    {
        Reset(0);
    }

    /// <summary>
    /// On runtimes that honor this attribute, corrupted-state exceptions such as access violations
    /// become catchable during disposal. Both branches make the same Reset(0) call, so explicit and
    /// finalizer-driven disposal behave alike.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    /// <summary>
    /// Runs Dispose(true), then GC.SuppressFinalize takes the object off the finalization queue so
    /// that no finalizer repeats the teardown after explicit disposal.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Stores ptr as given with no validation; a null pointer is accepted and only fails when a
    /// wrapper dereferences it.
    /// </summary>
    public unsafe NativeHandleOne2(NativeLayouts.NativeBlock0346* ptr)
    {
        _ptr = ptr;
    }
}
public partial class NativeHandleTwo2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1097, stored and returned under the same rules as the first handle
    /// class.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1097* _ptr;
    /// <summary>
    /// No null check; the pointer is kept exactly as passed in.
    /// </summary>
    public unsafe NativeHandleTwo2(NativeLayouts.NativeBlock1097* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Hands back the raw pointer; the handle keeps it, so repeated calls return the same address
    /// until it is reset.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1097* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    /// <summary>
    /// Explicit disposal followed by GC.SuppressFinalize, so any finalizer does not run again for
    /// this object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleThree2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1107; every teardown member below ends in Reset(0).
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1107* _ptr;
    public unsafe NativeHandleThree2(NativeLayouts.NativeBlock1107* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Returns _ptr unchanged for callers that dereference it themselves.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1107* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Route-settings wrapper. Each accessor gets the handle through getWrappedClass, inherited
    /// from EventDispatcherWrapper, reads its first 64-bit word and forwards it to a Module1
    /// routine. If getWrappedClass returns null, the dereference throws NullReferenceException,
    /// which the catch rethrows.
    /// </summary>
    public class RouteInfoWrapper : EventDispatcherWrapper, IRouteInfo
    {
        /// <summary>
        /// Module1.bqqd returns the RoutingMode for the handle value. GC.KeepAlive keeps this
        /// wrapper reachable until the native call has returned, so it cannot be collected while
        /// its pointer is in use.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe RoutingMode getMode()
        {
            try {
                RoutingMode result = global::Module1.bqqd(*(long*)getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Sends mode with the handle value to Module1.bqqc. KeepAlive runs only after a successful
        /// call, because an exception leaves through the rethrow first.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setMode(RoutingMode mode)
        {
            try {
                global::Module1.bqqc(*(long*)getWrappedClass().op_PointerDereference(), mode);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same pattern as getMode: the MapUnits value from Module1.bqqb is returned as is.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe MapUnits getUnits()
        {
            try {
                MapUnits result = global::Module1.bqqb(*(long*)getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards units to Module1.bqqa unchanged. No check is made here that the enum value is
        /// defined, so any MapUnits value reaches native code.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setUnits(MapUnits units)
        {
            try {
                global::Module1.bqqa(*(long*)getWrappedClass().op_PointerDereference(), units);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the float from Module1.bqpz with no conversion or rounding.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe float getAmount()
        {
            try {
                float result = global::Module1.bqpz(*(long*)getWrappedClass().op_PointerDereference());
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Passes amount to Module1.bqpy as given; NaN, infinity or negative values are not
        /// filtered here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setAmount(float amount)
        {
            try {
                global::Module1.bqpy(*(long*)getWrappedClass().op_PointerDereference(), amount);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The DriveTimeTrafficType comes straight back from Module1.bqpv.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe DriveTimeTrafficType getTrafficType()
        {
            try {
                DriveTimeTrafficType result = global::Module1.bqpv(*(long*)getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards trafficType to Module1.bqpu. The wrapper keeps no copy, so a later
        /// getTrafficType reflects whatever the native side holds.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setTrafficType(DriveTimeTrafficType trafficType)
        {
            try {
                global::Module1.bqpu(*(long*)getWrappedClass().op_PointerDereference(), trafficType);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Day, hour and minute are separate native values; this one is read through Module1.bqpt
        /// and returned as an int.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getDay()
        {
            try {
                int result = global::Module1.bqpt(*(long*)getWrappedClass().op_PointerDereference());
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Sends day to Module1.bqps with no bounds check here: setDay(9) passes exactly 9.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setDay(int day)
        {
            try {
                global::Module1.bqps(*(long*)getWrappedClass().op_PointerDereference(), day);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reads the hour through Module1.bqpr and returns it unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getHour()
        {
            try {
                int result = global::Module1.bqpr(*(long*)getWrappedClass().op_PointerDereference());
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Passes hour to Module1.bqpq unvalidated, then keeps the wrapper alive past the call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setHour(int hour)
        {
            try {
                global::Module1.bqpq(*(long*)getWrappedClass().op_PointerDereference(), hour);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Minute value from Module1.bqpp, returned as the native side reports it.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getMinute()
        {
            try {
                int result = global::Module1.bqpp(*(long*)getWrappedClass().op_PointerDereference());
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards minute to Module1.bqpo; like the other setters, it changes no managed state.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setMinute(int minute)
        {
            try {
                global::Module1.bqpo(*(long*)getWrappedClass().op_PointerDereference(), minute);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
public partial class NativeHandleFour2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1118; constructed and torn down exactly like the other handle
    /// classes.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1118* _ptr;
    public unsafe NativeHandleFour2(NativeLayouts.NativeBlock1118* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Exposes the stored pointer without copying the block it points to.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1118* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleFive2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1206; every teardown path below goes through Reset(0).
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1206* _ptr;
    public unsafe NativeHandleFive2(NativeLayouts.NativeBlock1206* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1206* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    /// <summary>
    /// Public disposal entry; Dispose(true) runs before GC.SuppressFinalize.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Owns a NativeHandleSix2 and releases it through cleanup. With only a protected constructor,
    /// instances come from derived types.
    /// </summary>
    public class RuntimeWrapper : IRuntime
    {
        /// <summary>
        /// Null before a derived type assigns it and again after cleanup. getWrappedClass returns
        /// it as is, so callers must allow for null.
        /// </summary>
        protected NativeHandleSix2 m_PortableObject;

        public NativeHandleSix2 getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Copies the field to a local, passes the raw pointer to Module1.axug, then clears the
        /// field. A second call finds null and skips the native call.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            NativeHandleSix2 handle = m_PortableObject;
            if (handle != null) {
                global::Module1.axug(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Leaves m_PortableObject null until a derived type assigns it.
        /// </summary>
        protected RuntimeWrapper()
        {
        }

        /// <summary>
        /// Static: calls Module1.bqrf with no handle, so it needs no instance and touches no
        /// wrapper's m_PortableObject.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static void shutdown()
        {
            try {
                global::Module1.bqrf();
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
public partial class NativeHandleSix2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1198, the type held by RuntimeWrapper and passed to Module1.axug in
    /// its cleanup.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1198* _ptr;
    public unsafe NativeHandleSix2(NativeLayouts.NativeBlock1198* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    /// <summary>
    /// Returns the raw pointer; RuntimeWrapper.cleanup passes this value, not its first word, to
    /// the release routine.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1198* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleSeven2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1216, handled by the same Reset(0)-based teardown.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1216* _ptr;
    public unsafe NativeHandleSeven2(NativeLayouts.NativeBlock1216* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1216* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Holds a NativeHandleEight2 and offers only access and cleanup. Release goes through
    /// Module1.axuo.
    /// </summary>
    public class GARRETRAFormatWrapper : ISASFormat
    {
        protected NativeHandleEight2 m_PortableObject;

        public NativeHandleEight2 getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Runs the release routine once: after the field is cleared, later calls skip Module1.axuo
        /// and only keep the object alive.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            NativeHandleEight2 handle = m_PortableObject;
            if (handle != null) {
                global::Module1.axuo(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Protected and empty: m_PortableObject stays null until a derived type sets it.
        /// </summary>
        protected GARRETRAFormatWrapper()
        {
        }
    }
}
public partial class NativeHandleEight2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1227, the block released by GARRETRAFormatWrapper.cleanup.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1227* _ptr;
    public unsafe NativeHandleEight2(NativeLayouts.NativeBlock1227* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1227* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleNine2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1267; the constructor stores it without checks.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1267* _ptr;
    public unsafe NativeHandleNine2(NativeLayouts.NativeBlock1267* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1267* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleTen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1288, handed out unchanged by op_PointerDereference.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1288* _ptr;
    public unsafe NativeHandleTen2(NativeLayouts.NativeBlock1288* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1288* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleEleven2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1298. Members here are declared in a different order from the other
    /// handle classes but behave the same.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1298* _ptr;

    /// <summary>
    /// Both branches call Reset(0), so the disposing flag does not change what happens.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    public unsafe NativeHandleEleven2(NativeLayouts.NativeBlock1298* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1298* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }
}
public partial class NativeHandleTwelve2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1308; the constructor comes last in this class but only stores the
    /// pointer.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1308* _ptr;
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1308* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    public unsafe NativeHandleTwelve2(NativeLayouts.NativeBlock1308* ptr)
    {
        _ptr = ptr;
    }
}
public partial class NativeHandleThirteen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1325, following the same storage and Reset(0) teardown rules.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1325* _ptr;
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1325* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    public unsafe NativeHandleThirteen2(NativeLayouts.NativeBlock1325* ptr)
    {
        _ptr = ptr;
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Adds one accessor on top of ExpressionWrapper, reading the comparison data type of the
    /// native expression.
    /// </summary>
    public class SelectWhenExpressionWrapper : ExpressionWrapper, ISelectWhenExpression
    {
        /// <summary>
        /// Module1.bqsk returns a commons.DataTypeExtValue, which an explicit cast converts to
        /// SybeTix.DataTypeExt before it is returned.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe DataTypeExt getCompareType()
        {
            try {
                commons.DataTypeExtValue compareType = global::Module1.bqsk(*(long*)getWrappedClass().op_PointerDereference());
                DataTypeExt result = (SybeTix.DataTypeExt)compareType;
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
public partial class NativeHandleFourteen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock1248; stored and returned without validation.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1248* _ptr;
    public unsafe NativeHandleFourteen2(NativeLayouts.NativeBlock1248* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1248* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Unlike the other wrappers, this one builds its own native object in the public constructor.
    /// Its accessors use m_PortableObject directly instead of getWrappedClass.
    /// </summary>
    public class SerializerWrapper : ISerializer
    {
        /// <summary>
        /// Non-null from successful construction until cleanup. The accessors dereference it
        /// without a check, so calling them after cleanup throws NullReferenceException.
        /// </summary>
        protected NativeHandleFifteen2 m_PortableObject;

        public NativeHandleFifteen2 getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Releases the serializer through Module1.ayfh and clears the field, so a repeated call
        /// skips the native release.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            NativeHandleFifteen2 handle = m_PortableObject;
            if (handle != null) {
                global::Module1.ayfh(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds the native serializer in place. A failed allocation, a throwing constructor call
        /// or a zero first word all surface as exceptions, so an object that does get constructed
        /// always holds a usable handle.
        /// </summary>
        public unsafe SerializerWrapper()
        {
            try {
                NativeLayouts.NativeBlock1336* serializer;
                // Requests 16 bytes from Module1.@new. The same size is passed to Module1.delete
                // in the finally block, so both literals must change together.
                NativeLayouts.NativeBlock1336* memory = (NativeLayouts.NativeBlock1336*)global::Module1.@new(16ul);
                // Stays false if Module1.bqsq throws. That tells the finally block the allocation
                // never became a constructed object.
                bool constructed = false;
                try {
                    if (memory != null) {
                        serializer = global::Module1.bqsq(memory);
                    } else {
                        serializer = null;
                    }
                    constructed = true;
                } finally {
                    // If bqsq throws, constructed is still false, so the 16 bytes are freed here
                    // and the exception moves on to the outer catch. If @new returned null,
                    // constructed is true, nothing is freed, and the null check below throws
                    // instead.
                    if (!constructed) {
                        global::Module1.delete((void*)memory, 16ul);
                    }
                }

                // Rejects a null pointer and a block whose first 64-bit word is zero, since that
                // word is what every accessor passes to Module1. Either case throws
                // GtlWrappedConstructorFailedException.
                if (serializer == null || *(long*)serializer == 0L) {
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
                }
                // Only a validated pointer is wrapped, so accessors can rely on a nonzero handle
                // value until cleanup.
                m_PortableObject = new NativeHandleFifteen2(serializer);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The result is marshalled as a one-byte boolean; the value comes from Module1.bqsn using
        /// the handle's first word.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool getXmlDeclaration()
        {
            bool result;
            try {
                result = global::Module1.bqsn(*(long*)m_PortableObject.op_PointerDereference());
            } catch (Exception ex) {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Sends xmlDeclaration to Module1.bqsm as a one-byte boolean. The setting lives on the
        /// native side only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setXmlDeclaration([MarshalAs(UnmanagedType.U1)] bool xmlDeclaration)
        {
            try {
                global::Module1.bqsm(*(long*)m_PortableObject.op_PointerDereference(), xmlDeclaration);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Module1.bqsp returns a commons.SerializationStyleValue. KeepAlive runs right after that
        /// call, since the cast that follows needs only the returned value and not the native
        /// object.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SerializationStyle getStyle()
        {
            try {
                commons.SerializationStyleValue style = global::Module1.bqsp(*(long*)m_PortableObject.op_PointerDereference());
                GC.KeepAlive(this);
                SerializationStyle result = (SybeTix.SerializationStyle)style;
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Passes the SybeTix.SerializationStyle value straight to Module1.bqso, with no cast to
        /// commons.SerializationStyleValue here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setStyle(SerializationStyle style)
        {
            try {
                global::Module1.bqso(*(long*)m_PortableObject.op_PointerDereference(), style);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
public partial class NativeHandleFifteen2 : IDisposable
{
    /// <summary>
    /// Pointer to the NativeBlock1336 that the SerializerWrapper constructor builds and validates
    /// before wrapping.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock1336* _ptr;
    public unsafe NativeHandleFifteen2(NativeLayouts.NativeBlock1336* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock1336* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleSixteen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock0016; stored as given and reset through Reset(0).
    /// </summary>
    private unsafe NativeLayouts.NativeBlock0016* _ptr;
    public unsafe NativeHandleSixteen2(NativeLayouts.NativeBlock0016* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock0016* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Builds its native provider in the public constructor using the same allocate, construct and
    /// validate sequence as SerializerWrapper. It exposes clear as its only operation.
    /// </summary>
    public class SimpleMetadataProviderWrapper : ISimpleMetadataProvider
    {
        protected NativeHandleSeventeen2 m_PortableObject;

        public NativeHandleSeventeen2 getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Hands the pointer to Module1.ayfr and clears the field; a second call skips the native
        /// release.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            NativeHandleSeventeen2 handle = m_PortableObject;
            if (handle != null) {
                global::Module1.ayfr(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Allocates 16 bytes and constructs the provider in them with Module1.bqsw. The memory is
        /// freed in the finally block only if that call throws; a null or zero-word result is
        /// rejected afterwards.
        /// </summary>
        public unsafe SimpleMetadataProviderWrapper()
        {
            try {
                NativeLayouts.NativeBlock0026* provider;
                NativeLayouts.NativeBlock0026* memory = (NativeLayouts.NativeBlock0026*)global::Module1.@new(16ul);
                bool constructed = false;
                try {
                    if (memory != null) {
                        provider = global::Module1.bqsw(memory);
                    } else {
                        provider = null;
                    }
                    constructed = true;
                } finally {
                    if (!constructed) {
                        global::Module1.delete((void*)memory, 16ul);
                    }
                }

                // A zero first word means no usable native handle, so construction fails with
                // GtlWrappedConstructorFailedException instead of wrapping it.
                if (provider == null || *(long*)provider == 0L) {
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
                }
                m_PortableObject = new NativeHandleSeventeen2(provider);
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes the handle's first word to Module1.bqst. It uses m_PortableObject directly, so
        /// calling it after cleanup throws NullReferenceException.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void clear()
        {
            try {
                global::Module1.bqst(*(long*)m_PortableObject.op_PointerDereference());
            } catch (Exception ex) {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
public partial class NativeHandleSeventeen2 : IDisposable
{
    /// <summary>
    /// Pointer to the NativeBlock0026 that SimpleMetadataProviderWrapper creates and later releases
    /// through Module1.ayfr.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock0026* _ptr;
    public unsafe NativeHandleSeventeen2(NativeLayouts.NativeBlock0026* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock0026* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleEighteen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock0037, following the same teardown rules as the other handles.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock0037* _ptr;
    public unsafe NativeHandleEighteen2(NativeLayouts.NativeBlock0037* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock0037* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class NativeHandleNineteen2 : IDisposable
{
    /// <summary>
    /// Pointer to a NativeBlock0046; the constructor stores it and op_PointerDereference returns it
    /// unchanged.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock0046* _ptr;
    public unsafe NativeHandleNineteen2(NativeLayouts.NativeBlock0046* ptr)
    {
        _ptr = ptr;
    }
    private unsafe void DestroyHandle()
    {
        Reset(0);
    }
    private unsafe void FinalizeHandle()
    {
        Reset(0);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe NativeLayouts.NativeBlock0046* op_PointerDereference()
    {
        return _ptr;
    }
    public unsafe void Reset()
    {
        Reset(0);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
            Reset(0);
        } else {
            Reset(0);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Holds a StyleElementHandle. Instances come from derived types, because the constructor is
    /// protected and leaves the field null.
    /// </summary>
    public class SonificationElementWrapper : ISonificationElement
    {
        protected StyleElementHandle m_PortableObject;

        public StyleElementHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Releases through Module1.aygu and clears the field, so repeated cleanup skips the native
        /// call.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            StyleElementHandle handle = m_PortableObject;
            if (handle != null) {
                global::Module1.aygu(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        protected SonificationElementWrapper()
        {
        }

        /// <summary>
        /// Reads the stereo pan through Module1.bqtb from the handle's first word and returns the
        /// float unchanged. m_PortableObject is not checked for null first.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe float getStereoPanValue()
        {
            try {
                float stereoPan = global::Module1.bqtb(*(long*)m_PortableObject.op_PointerDereference());
                float result = stereoPan;
                return result;
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
namespace SybeTix 
{
    using System.Runtime.ExceptionServices;
    using DRABEVO;

    /// <summary>
    /// Holds a StyleAttributeHandle and provides only access and one-shot release.
    /// </summary>
    public class SonificationToneWrapper : ISonificationTone
    {
        protected StyleAttributeHandle m_PortableObject;

        public StyleAttributeHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        /// <summary>
        /// Passes the pointer to Module1.aygy, then clears the field so later calls do nothing
        /// native.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            StyleAttributeHandle handle = m_PortableObject;
            if (handle != null) {
                global::Module1.aygy(handle.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Protected and empty; m_PortableObject stays null until a derived type assigns it.
        /// </summary>
        protected SonificationToneWrapper()
        {
        }
    }
}
