/*
 * Reads and sets the active visual index of a stack and reports the responsive-layout scroll
 * direction by calling native routines. Each method passes the 64-bit value read from the start of
 * the wrapped block to one Module1 function.
 */
namespace NorveTor {
    public class PositionedModelOwnerControllerWrapper : PositionedModelControllerWrapper, IPositionedModelOwnerController {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getStackActiveVisualIndex() {
            int result;
            try {
                // The index comes straight from bolb. No bounds are applied here, so a negative or
                // out-of-range value passes through to the caller.
                result = global::Module1.bolb(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setStackActiveVisualIndex(int stackActiveVisualIndex) {
            try {
                // The index is forwarded unchecked, so any validation is left to bola.
                global::Module1.bola(*(long*)getWrappedClass().op_PointerDereference(), stackActiveVisualIndex);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            // Keeps the wrapper reachable until bola has returned.
            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe NorveTor.ResponsiveLayoutScrollDirection getResponsiveLayoutScrollDirection() {
            BIRD.ResponsiveLayoutScrollDirection.type nativeDirection;
            NorveTor.ResponsiveLayoutScrollDirection result;
            try {
                nativeDirection = global::Module1.bokj(*(long*)getWrappedClass().op_PointerDereference());
                // The cast maps by numeric value only, so the two enums must agree value for
                // value. A native value with no matching NorveTor member still comes back as that
                // raw number.
                result = (NorveTor.ResponsiveLayoutScrollDirection)nativeDirection;
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result;
        }
    }
}
