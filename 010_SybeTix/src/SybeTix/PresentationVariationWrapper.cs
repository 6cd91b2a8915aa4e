/*
 * Holds a PresentationVariationHandle that only a subclass can set, because the protected
 * constructor is empty; cleanup releases it once through Module1.axjo and then clears the field.
 */
namespace SybeTix
{
    public unsafe class PresentationVariationWrapper : IPresentationVariation
    {
        protected PresentationVariationHandle m_PortableObject;

        public PresentationVariationHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PresentationVariationHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                // Receives the handle's pointer, not the long stored inside the block.
                Module1.axjo(tempobject.op_PointerDereference());
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PresentationVariationWrapper()
        {
        }
    }
}
