/*
 * Reads an integer offset from a native time zone selector held in a TimeZoneSelectorHandle, and
 * frees that native object through cleanup, which deletes it once and then nulls m_PortableObject.
 */
namespace SybeTix
{
    
    public class TimeZoneSelectorDataWrapper :
        ITimeZoneSelectorData
    {
        protected global::TimeZoneSelectorHandle m_PortableObject;
        
        public global::TimeZoneSelectorHandle getWrappedClass()
        {
            return m_PortableObject;
        }
        
        public virtual void cleanup()
        {
            global::TimeZoneSelectorHandle _wrapped_obj = m_PortableObject;
            if ((_wrapped_obj != null))
            {
                unsafe
                {
                    commons.TimeZoneSelectorData.delete_object(_wrapped_obj.op_PointerDereference());
                }
                m_PortableObject = null;
            }
            System.GC.KeepAlive(this);
        }
        
        protected TimeZoneSelectorDataWrapper()
        {
        }
        
        /// <summary>
        /// Returns int, unlike TimeZoneInfoWrapper.getOffset, which returns double; the handle is
        /// read without a null check, so a call after cleanup throws NullReferenceException.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual int getOffset()
        {
            int _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TimeZoneSelectorData.getOffset(*(long*)m_PortableObject.op_PointerDereference());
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
