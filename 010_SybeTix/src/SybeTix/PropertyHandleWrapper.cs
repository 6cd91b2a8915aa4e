/*
 * Holds a PropertyHandle set by subclasses, since the protected constructor leaves it null;
 * cleanup gives it once to Module1.axox and then clears the field.
 */
namespace SybeTix
{
    public unsafe class PropertyHandleWrapper : IPropertyHandle
    {
        protected PropertyHandle m_PortableObject;

        public PropertyHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PropertyHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                Module1.axox(tempobject.op_PointerDereference());
                // A later cleanup finds null and skips the release.
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PropertyHandleWrapper()
        {
        }
    }
}
