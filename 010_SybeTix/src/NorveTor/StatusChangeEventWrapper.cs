/*
 * Reads a reason value from the wrapped native event and returns it as the managed
 * InteractionReason enum.
 */
using System;

namespace NorveTor {
    public class StatusChangeEventWrapper :
        SybeTix.PortableEventWrapper, IStatusChangeEvent {
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe InteractionReason getInteractionReason() {
            InteractionReason result;
            try {
                // The wrapped pointer's first 64-bit word goes to boul, and the cast maps by
                // number, so both enums need matching member values.
                global::BIRD.InteractionReason.type reason =
                    global::Module1.boul(
                        (*((long*)this.getWrappedClass().op_PointerDereference())));
                result = (InteractionReason)reason;
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            return result;
        }
    }
}
