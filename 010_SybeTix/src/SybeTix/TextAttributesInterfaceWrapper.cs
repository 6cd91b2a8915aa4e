/*
 * Holds a TextAttributesHandle and frees its native block through
 * commons.TextAttributesInterface.delete_object. cleanup nulls m_PortableObject after the delete,
 * so a repeat call skips the native call, and the protected constructor leaves the field null.
 */
namespace SybeTix
{
    
    public class TextAttributesInterfaceWrapper :
        ITextAttributesInterface
    {
        protected global::TextAttributesHandle m_PortableObject;
        
        public global::TextAttributesHandle getWrappedClass()
        {
            return m_PortableObject;
        }
        
        public virtual void cleanup()
        {
            global::TextAttributesHandle _wrapped_obj = m_PortableObject;
            if ((_wrapped_obj != null))
            {
                unsafe
                {
                    commons.TextAttributesInterface.delete_object(_wrapped_obj.op_PointerDereference());
                }
                m_PortableObject = null;
            }
            System.GC.KeepAlive(this);
        }
        
        protected TextAttributesInterfaceWrapper()
        {
        }
    }
}
