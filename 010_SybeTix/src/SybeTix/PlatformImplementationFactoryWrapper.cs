/*
 * Holds a PlatformImplementationFactoryHandle for subclasses, which must set m_PortableObject
 * because the protected constructor leaves it null; cleanup passes its pointer once to
 * Module1.axij and then clears the field.
 */
namespace SybeTix
{
    public unsafe class PlatformImplementationFactoryWrapper : IPlatformImplementationFactory
    {
        protected PlatformImplementationFactoryHandle m_PortableObject;

        public PlatformImplementationFactoryHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PlatformImplementationFactoryHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                // Runs only while the field is set, so a repeated cleanup does nothing.
                Module1.axij(tempobject.op_PointerDereference());
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PlatformImplementationFactoryWrapper()
        {
        }
    }
}
