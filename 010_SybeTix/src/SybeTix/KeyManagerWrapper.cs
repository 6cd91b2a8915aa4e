/*
 * Wraps a NativeHandleFpl and offers static key operations that go straight to Module1. The
 * instance side only holds the handle, which the protected constructor leaves null, and releases
 * it through cleanup, which calls Module1.awuc on the record pointer once and then nulls the
 * field. The static methods pass a key code, or nothing, to a Module1 routine and return its bool
 * where there is one.
 */
namespace SybeTix {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class KeyManagerWrapper : IKeyManager {
        
        protected global::NativeHandleFpl m_PortableObject;
        
        public global::NativeHandleFpl getWrappedClass() {
            return this.m_PortableObject;
        }
        
        public virtual unsafe void cleanup() {
            global::NativeHandleFpl I_0 = this.m_PortableObject;
            if ((I_0 != null)) {
                Module1.awuc(I_0.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        
        protected KeyManagerWrapper() {
        }
        
        /// <summary>
        /// None of the static members touch m_PortableObject, so they work with no wrapper created
        /// and after cleanup; each key code is converted to commons.KeyCode.KeyCodeValue by a plain
        /// enum cast with no range check.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public static unsafe void pressKey(KeyCode virtualKeyCode) {
            try {
                Module1.bqdo(((commons.KeyCode.KeyCodeValue)(virtualKeyCode)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public static unsafe void releaseKey(KeyCode virtualKeyCode) {
            try {
                Module1.bqdn(((commons.KeyCode.KeyCodeValue)(virtualKeyCode)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public static unsafe void releaseAllKeys() {
            try {
                Module1.bqdm();
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool isPressed(KeyCode virtualKeyCode) {
            byte executionResult;
            try {
                bool _return_value = Module1.bqdl(((commons.KeyCode.KeyCodeValue)(virtualKeyCode)));
                // The native bool is packed into a byte, 1 for true and 0 for false, then compared
                // with zero on return, so the value comes back unchanged.
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool didHandleLastAction() {
            byte executionResult;
            try {
                // Takes no argument and reads no field, so whatever it reports is held on the
                // native side, not in this class.
                bool _return_value = Module1.bqdk();
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
    }
}
