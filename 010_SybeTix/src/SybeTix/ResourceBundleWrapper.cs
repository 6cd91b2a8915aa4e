/*
 * Wraps a ValueHandle and forwards three calls to Module1, each passing the first 64-bit word of
 * the record the handle points to: isFrozen reads a flag, freeze sends a double key and returns a
 * double, and unfreeze sends a key and returns a bool. cleanup hands the record pointer to
 * Module1.axqa once and nulls the field.
 */
namespace SybeTix {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class ResourceBundleWrapper : IResourceBundle {
        
        protected global::ValueHandle m_PortableObject;
        
        public global::ValueHandle getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::ValueHandle I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.axqa(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        protected ResourceBundleWrapper() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isFrozen() {
            byte executionResult;
            try {
                // All three methods read m_PortableObject directly, so after cleanup, or before a
                // derived class sets it, they throw NullReferenceException, which the catch
                // rethrows.
                bool _return_value = Module1.bqop((*((long*)(this.m_PortableObject.op_PointerDereference()))));
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public virtual unsafe double freeze(double key) {
            double executionResult;
            try {
                // The native result is returned unchanged; this wrapper neither checks nor stores
                // the key.
                double _return_value = Module1.bqoo((*((long*)(this.m_PortableObject.op_PointerDereference()))), key);
                executionResult = _return_value;
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return executionResult;
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool unfreeze(double key) {
            byte executionResult;
            try {
                bool _return_value = Module1.bqon((*((long*)(this.m_PortableObject.op_PointerDereference()))), key);
                // The byte round trip maps true to 1 and false to 0, then back by comparing with
                // zero.
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
    }
}
