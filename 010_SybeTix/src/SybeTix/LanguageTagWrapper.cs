/*
 * Wraps a NativeHandleFpq that the protected constructor leaves null; cleanup passes the record
 * pointer to Module1.awul once and clears the field, and isPseudo reads a flag by passing the
 * record's first 64-bit word to Module1.bqdr.
 */
namespace SybeTix {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class LanguageTagWrapper : ILanguageTag {
        
        protected global::NativeHandleFpq m_PortableObject;
        
        public global::NativeHandleFpq getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleFpq I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awul(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        protected LanguageTagWrapper() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isPseudo() {
            byte executionResult;
            try {
                // Reads m_PortableObject directly, so after cleanup, or before a derived class
                // sets it, the field is null and the call throws NullReferenceException, which the
                // catch rethrows.
                bool _return_value = Module1.bqdr((*((long*)(this.m_PortableObject.op_PointerDereference()))));
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
    }
}
