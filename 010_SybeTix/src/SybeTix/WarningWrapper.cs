/*
 * Wraps a native warning held in a NativeHandleTwentyTwo3. Severity can be read and written, and
 * the warning type and level can be read; each of these goes through a Module1 call on the long
 * read from the handle's pointer. The constructor is protected and the field starts null, so a
 * subclass must store the handle. cleanup releases the handle through Module1.bbky and clears the
 * field, after which every accessor would hit a null handle.
 */
using System;
using System.Runtime.ExceptionServices;
using commons;

namespace SybeTix
{
    public class WarningWrapper : IWarning
    {
        #region Properties
        protected NativeHandleTwentyTwo3 m_PortableObject = null;
    
        public NativeHandleTwentyTwo3 getWrappedClass()
        {
            return m_PortableObject;
        }
        #endregion

        #region Methods
        public virtual unsafe void cleanup()
        {
            // Copying to a local first means the null check and the release act on the same
            // handle.
            NativeHandleTwentyTwo3 tempPortable = m_PortableObject;
            if (tempPortable != null)
            {
                // Unlike the accessors, this passes the pointer itself rather than the long read
                // from it.
                global::Module1.bbky(tempPortable.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        protected WarningWrapper()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getSeverity()
        {
            double __result;
            try
            {
                double __result_ = global::Module1.bram(*(long*)m_PortableObject.op_PointerDereference());
                __result = __result_;
            }
            catch (Exception e)
            {
                throw e;
            }
            return __result;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setSeverity(double severity)
        {
            try
            {
                // The value is passed on unchanged, and no range is enforced here.
                global::Module1.bral(*(long*)m_PortableObject.op_PointerDereference(), severity);
            }
            catch (Exception e)
            {
                throw e;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getWarningType()
        {
            int __result;
            try
            {
                __result = global::Module1.brak(*(long*)m_PortableObject.op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }
            return __result;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe WarningLevel getLevel()
        {
            commons.WarningLevel.type __result;
            WarningLevel result_;
            try
            {
                __result = global::Module1.brai(*(long*)m_PortableObject.op_PointerDereference());

                result_ = (SybeTix.WarningLevel)__result;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result_;
        }
        #endregion
    }
}
