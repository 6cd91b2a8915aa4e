/*
 * Returns the key code of the wrapped native event: the first 64-bit word of its record goes to
 * Module1.bqdj, and the commons.KeyCode.KeyCodeValue result is cast to KeyCode with a plain enum
 * conversion.
 */
namespace SybeTix {
    using System;
    
    
    public partial class KeyEventWrapper : PortableEventWrapper, IKeyEvent {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public virtual unsafe KeyCode getKeyCode() {
            KeyCode executionResult;
            commons.KeyCode.KeyCodeValue executionResultTemp;
            try {
                executionResultTemp = Module1.bqdj((*((long*)(getWrappedClass().op_PointerDereference()))));
                executionResult = ((KeyCode)(executionResultTemp));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return executionResult;
        }
    }
}
