/*
 * Keeps a PortableBidiHandle that a subclass must assign, since the protected constructor sets
 * nothing; cleanup releases it once through Module1.axip and then nulls the field.
 */
namespace SybeTix
{
    public unsafe class PortableBidiWrapper : IPortableBidi
    {
        protected PortableBidiHandle m_PortableObject;

        public PortableBidiHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PortableBidiHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                Module1.axip(tempobject.op_PointerDereference());
                // Nulling here turns any later cleanup into a no-op.
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PortableBidiWrapper()
        {
        }
    }
}
