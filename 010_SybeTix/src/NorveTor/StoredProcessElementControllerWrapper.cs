/*
 * Forwards a tooltip request to native code, passing the first 64-bit word stored at the wrapped
 * object's address.
 */
using System;

namespace NorveTor {
    public class StoredProcessElementControllerWrapper :
        VisualElementControllerWrapper,
        IStoredProcessElementController {
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void showTooltip() {
            try {
                global::Module1.boum(
                    (*((long*)this.getWrappedClass().op_PointerDereference())));
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            // Keeps this wrapper reachable until the native call has returned.
            global::System.GC.KeepAlive(this);
        }
    }
}
