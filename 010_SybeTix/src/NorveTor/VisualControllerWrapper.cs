/*
 * Forwards visual-element padding and footer-height queries and updates to native routines. Each
 * method passes the 64-bit value read from the start of the wrapped native block, along with any
 * argument, and returns the native result unchanged.
 */
namespace NorveTor {
    public class VisualControllerWrapper : PositionedModelControllerWrapper, IVisualController {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getVisualElementPadding() {
            int result;
            try {
                // A null handle throws NullReferenceException before bpbs is reached. The padding
                // int is returned as given.
                result = global::Module1.bpbs(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setFooterHeight(float height) {
            try {
                // The height is forwarded as is. Negative or NaN values are not rejected here.
                global::Module1.bpbr(*(long*)getWrappedClass().op_PointerDereference(), height);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            // Keeps this wrapper alive until bpbr has returned.
            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe float getFooterHeight() {
            float result;
            try {
                // The float from bpbq is copied into result unchanged and returned after the try
                // block.
                float height = global::Module1.bpbq(*(long*)getWrappedClass().op_PointerDereference());
                result = height;
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result;
        }
    }
}
