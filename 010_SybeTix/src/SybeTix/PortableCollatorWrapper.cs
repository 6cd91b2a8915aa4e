/*
 * Stores a PortableCollatorHandle that subclasses fill in, because the protected constructor
 * leaves it null; cleanup hands its pointer to Module1.axiu once and then clears it.
 */
namespace SybeTix
{
    public unsafe class PortableCollatorWrapper : IPortableCollator
    {
        protected PortableCollatorHandle m_PortableObject;

        public PortableCollatorHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PortableCollatorHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                Module1.axiu(tempobject.op_PointerDereference());
                // After this, getWrappedClass returns null and cleanup does nothing.
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PortableCollatorWrapper()
        {
        }
    }
}
