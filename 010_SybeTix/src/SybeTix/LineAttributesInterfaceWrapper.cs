/*
 * Holds a NativeHandleFqs that the protected constructor leaves null for a derived class to set;
 * cleanup passes the handle's record pointer to Module1.awzd once and nulls the field, so repeat
 * calls skip it.
 */
namespace SybeTix {
    using System;
    
    
    public class LineAttributesInterfaceWrapper : ILineAttributesInterface {
        
        protected global::NativeHandleFqs m_PortableObject;
        
        public global::NativeHandleFqs getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleFqs I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awzd(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        protected LineAttributesInterfaceWrapper() {
        }
    }
}
