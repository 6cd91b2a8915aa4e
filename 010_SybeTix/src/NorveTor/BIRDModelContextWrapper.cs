/*
 * Holds a native BIRD.BIRDModelContext behind IBIRDModelContext. The constructor builds a 16-byte
 * shared-pointer block through Module1.bcth and keeps it only if the block's first word is
 * nonzero; otherwise it throws. cleanup passes the held object to Module1.aado and drops it.
 */
using BIRD;
using System;

namespace NorveTor
{
    public class BIRDModelContextWrapper : IBIRDModelContext
    {
        /// <summary>
        /// Null after cleanup, so getWrappedClass then returns null.
        /// </summary>
        protected unsafe BIRD.BIRDModelContext m_PortableObject;

        public unsafe BIRD.BIRDModelContext getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            // Clearing the field after release makes a second cleanup call do nothing.
            BIRD.BIRDModelContext backingInstance = this.m_PortableObject;
            if (backingInstance != null)
            {
                Module1.aado(backingInstance.op_PointerDereference());
                m_PortableObject = null;
            }
        }

        /**
 * Default Constructor that builds the backing BIRD::BIRDModelContext object.  
 * Precondition: none
 * Postconditions: The BIRD BIRDModelContext instance is allocated.
 */
        public unsafe BIRDModelContextWrapper()
		{
            try
            {
                std.BIRDModelContextSharedPtr* PortableObject_intermediate;
                // The same 16-byte size is passed to delete if initialising the block throws.
                std.BIRDModelContextSharedPtr* nativeIntPtr_intermediate = (std.BIRDModelContextSharedPtr*)Module1.@new(16ul);
                bool constructed = false;
                try
                {
                    if (nativeIntPtr_intermediate != null)
                        PortableObject_intermediate = Module1.bcth(nativeIntPtr_intermediate);
                    else
                        PortableObject_intermediate = null;
                    constructed = true;
                }
                finally
                {
                    // constructed stays false only when bcth threw, so the raw block is freed
                    // before the exception propagates.
                    if (!constructed)
                        Module1.delete((void*)nativeIntPtr_intermediate, 16ul);
                }

                std.BIRDModelContextSharedPtr* PortableObject_intermediate2 = PortableObject_intermediate;
                // A null pointer or a zero first word means no native object; either case throws
                // GtlWrappedConstructorFailedException.
                if ((PortableObject_intermediate2 != null) && ((*(long*)PortableObject_intermediate2) != 0))
                    m_PortableObject = new BIRD.BIRDModelContext(PortableObject_intermediate);
                else
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
            }
            catch (Exception ex) { throw ex; }
        }
	}
}
