/*
 * Reads offset and daylight-saving data from a native time zone object held in a
 * TimeZoneInfoHandle. Each getter reads the first 8 bytes of the handle's native block as a long
 * and passes that value to the matching commons.TimeZoneInfo function, while cleanup deletes the
 * block once and nulls m_PortableObject.
 */
namespace SybeTix
{
    
    public class TimeZoneInfoWrapper :
        ITimeZoneInfo
    {
        protected global::TimeZoneInfoHandle m_PortableObject;
        
        public global::TimeZoneInfoHandle getWrappedClass()
        {
            return m_PortableObject;
        }
        
        /// <summary>
        /// GC.KeepAlive keeps this wrapper reachable until the native delete has returned.
        /// </summary>
        public virtual void cleanup()
        {
            global::TimeZoneInfoHandle _wrapped_obj = m_PortableObject;
            if ((_wrapped_obj != null))
            {
                unsafe
                {
                    commons.TimeZoneInfo.delete_object(_wrapped_obj.op_PointerDereference());
                }
                m_PortableObject = null;
            }
            System.GC.KeepAlive(this);
        }
        
        protected TimeZoneInfoWrapper()
        {
        }
        
        /// <summary>
        /// These getters use m_PortableObject directly with no null test, so after cleanup, or on
        /// an instance made by the protected constructor, each one throws NullReferenceException
        /// before reaching native code.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual double getOffset()
        {
            double _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TimeZoneInfo.getOffset(*(long*)m_PortableObject.op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual double getRawOffset()
        {
            double _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TimeZoneInfo.getRawOffset(*(long*)m_PortableObject.op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        /// <summary>
        /// Returns a double like getOffset and getRawOffset; this wrapper does not combine or
        /// compare the three values, so any relation between them comes from native code.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual double getDaylightSavings()
        {
            double _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TimeZoneInfo.getDaylightSavings(*(long*)m_PortableObject.op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        /// <summary>
        /// The native bool is marshaled back as one byte, per the U1 return attribute.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool inDaylightTime()
        {
            bool _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TimeZoneInfo.inDaylightTime(*(long*)m_PortableObject.op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
    }
}
