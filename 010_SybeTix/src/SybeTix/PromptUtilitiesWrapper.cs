/*
 * Keeps a PromptUtilitiesHandle that a subclass must assign, as the protected constructor sets
 * nothing; cleanup passes it once to Module1.axou and then nulls the field.
 */
namespace SybeTix
{
    public unsafe class PromptUtilitiesWrapper : IPromptUtilities
    {
        protected PromptUtilitiesHandle m_PortableObject;

        public PromptUtilitiesHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PromptUtilitiesHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                // Receives the handle's own pointer, unlike the accessors elsewhere, which read
                // the long stored inside the block.
                Module1.axou(tempobject.op_PointerDereference());
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }

        protected PromptUtilitiesWrapper()
        {
        }
    }
}
