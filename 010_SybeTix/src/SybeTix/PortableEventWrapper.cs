/*
 * Holds a NativeHandleSeventeen4 for a native event and reads the event's type through
 * Module1.bqmr. The constructor is protected and leaves m_PortableObject null, so a subclass must
 * set it. cleanup releases the handle once through Module1.axiy and then clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using commons;

namespace SybeTix
{
    public class PortableEventWrapper : IPortableEvent
    {
        #region Properties
        protected NativeHandleSeventeen4 m_PortableObject = null;
    
        public NativeHandleSeventeen4 getWrappedClass()
        {
            return m_PortableObject;
        }
        #endregion

        #region Methods
        public virtual unsafe void cleanup()
        {
            NativeHandleSeventeen4 tempPortable = m_PortableObject;
            if (tempPortable != null)
            {
                global::Module1.axiy(tempPortable.op_PointerDereference());
                // Clearing the field makes a second cleanup do nothing, and a getType call after
                // cleanup fails on the null handle.
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        protected PortableEventWrapper()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getType()
        {
            int __result;
            try
            {
                __result = global::Module1.bqmr(*(long*)m_PortableObject.op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }
            return __result;
        }
        #endregion
    }
}
