/*
 * Holds a NativeHandleFoh that the protected constructor leaves null for a derived class to set;
 * cleanup passes its record pointer to Module1.awrn once, then nulls the field so repeat calls
 * skip the native call.
 */
namespace SybeTix {
    using System;
    
    
    public class GridUtilitiesWrapper : IGridUtilities {
        
        protected global::NativeHandleFoh m_PortableObject;
        
        public global::NativeHandleFoh getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleFoh I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awrn(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the native call above has returned.
            GC.KeepAlive(this);
        }
        
        protected GridUtilitiesWrapper() {
        }
    }
}
