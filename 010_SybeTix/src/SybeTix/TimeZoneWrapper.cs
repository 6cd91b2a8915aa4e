/*
 * Answers time zone questions for a native time zone object held through a NativeTimeZoneHandle.
 * Each query family (daylight flag, daylight savings, offset and raw offset) has three overloads
 * that call the same Module1 function. The forms are: no date, a date read as universal, or a date
 * with an explicit DateType. cleanup releases the native object once and clears the field, so
 * queries must not follow it. This class reads m_PortableObject directly rather than through
 * getWrappedClass.
 */
namespace SybeTix
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class TimeZoneWrapper : ITimeZone
    {
        /// <summary>
        /// Null until a derived type assigns it, since the protected constructor sets nothing; it
        /// becomes null again after cleanup.
        /// </summary>
        protected NativeTimeZoneHandle m_PortableObject;

        public NativeTimeZoneHandle getWrappedClass()
        {
            return this.m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            // Reads the field once into a local, so the null check and the release use the same
            // handle.
            NativeTimeZoneHandle m_PortableObject = this.m_PortableObject;
            if (m_PortableObject != null)
            {
                // Passes the handle's raw pointer to Module1.aykj; clearing the field afterwards
                // makes a second cleanup call a no-op.
                Module1.aykj(m_PortableObject.op_PointerDereference());
                this.m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the release has finished, and it runs even when
            // the field was already null.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Protected, so only derived types construct it; they must set m_PortableObject before any
        /// query.
        /// </summary>
        protected TimeZoneWrapper()
        {
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool inDaylightTime()
        {
            byte num;
            try
            {
                // If m_PortableObject is null, the call to op_PointerDereference throws
                // NullReferenceException, which the catch block rethrows; this form passes no
                // moment in time.
                bool flag = Module1.bqxz(*((long*) this.m_PortableObject.op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool inDaylightTime(double dt)
        {
            byte num;
            try
            {
                // The one-argument form fixes the date kind to commons.DateType.type.UNIVERSAL, so
                // dt is always read as a universal date; use the two-argument overload for any
                // other kind.
                bool flag = Module1.bqxz(*((long*) this.m_PortableObject.op_PointerDereference()), dt, commons.DateType.type.UNIVERSAL);
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool inDaylightTime(double dt, DateType type)
        {
            byte num;
            try
            {
                // The caller's DateType is forwarded unchanged to the same Module1.bqxz used by
                // the other overloads.
                bool flag = Module1.bqxz(*((long*) this.m_PortableObject.op_PointerDereference()), dt, type);
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getDaylightSavings()
        {
            double num;
            try
            {
                // Daylight savings follows the same three-overload pattern on Module1.bqya; the
                // native double is returned with no unit conversion here.
                double num2 = Module1.bqya(*((long*) this.m_PortableObject.op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getDaylightSavings(double dt)
        {
            double num;
            try
            {
                // Again defaults the date kind to UNIVERSAL when only a date is given.
                double num2 = Module1.bqya(*((long*) this.m_PortableObject.op_PointerDereference()), dt, commons.DateType.type.UNIVERSAL);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getDaylightSavings(double dt, DateType type)
        {
            double num;
            try
            {
                // The explicit DateType reaches Module1.bqya unchanged.
                double num2 = Module1.bqya(*((long*) this.m_PortableObject.op_PointerDereference()), dt, type);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getOffset()
        {
            double num;
            try
            {
                // getOffset uses Module1.bqyc and getRawOffset uses Module1.bqyb; these are
                // separate native queries, and neither is derived from the other on this side.
                double num2 = Module1.bqyc(*((long*) this.m_PortableObject.op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getOffset(double dt)
        {
            double num;
            try
            {
                // UNIVERSAL is supplied as the date kind when the caller gives only dt.
                double num2 = Module1.bqyc(*((long*) this.m_PortableObject.op_PointerDereference()), dt, commons.DateType.type.UNIVERSAL);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getOffset(double dt, DateType type)
        {
            double num;
            try
            {
                double num2 = Module1.bqyc(*((long*) this.m_PortableObject.op_PointerDereference()), dt, type);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getRawOffset()
        {
            double num;
            try
            {
                // The raw offset comes from Module1.bqyb with no date, mirroring the no-argument
                // getOffset.
                double num2 = Module1.bqyb(*((long*) this.m_PortableObject.op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getRawOffset(double dt)
        {
            double num;
            try
            {
                // Raw offset with only a date also defaults the kind to UNIVERSAL.
                double num2 = Module1.bqyb(*((long*) this.m_PortableObject.op_PointerDereference()), dt, commons.DateType.type.UNIVERSAL);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getRawOffset(double dt, DateType type)
        {
            double num;
            try
            {
                // The caller's DateType is passed through to Module1.bqyb unchanged.
                double num2 = Module1.bqyb(*((long*) this.m_PortableObject.op_PointerDereference()), dt, type);
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }
    }
}
