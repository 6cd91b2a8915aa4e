/*
 * Bridges positioned-model controller calls to native routines. Each method reads the 64-bit value
 * at the start of the wrapped native block and passes it, with any argument, to one Module1
 * function, then returns that function's result. Boolean results pass through a byte and back to
 * bool.
 */
namespace NorveTor {
    public class PositionedModelControllerWrapper : BIRDModelControllerWrapper, IPositionedModelController {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getZIndex() {
            int result;
            try {
                // A null handle from getWrappedClass throws NullReferenceException here, before
                // bojv runs. The int from bojv is returned without range checks.
                result = global::Module1.bojv(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool isPaddingAvailable() {
            byte result;
            try {
                // The native bool is first folded into a byte as 1 or 0, and the byte is then
                // compared with zero. For example, true becomes 1, and 1 != 0 gives true.
                bool available = global::Module1.boju(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(available ? 1 : 0);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result != 0;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setMaximized([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool maximized) {
            try {
                global::Module1.bojt(*(long*)getWrappedClass().op_PointerDereference(), maximized);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            // Keeps this wrapper reachable until bojt has returned.
            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool canConvert() {
            byte result;
            try {
                // Same byte round trip as isPaddingAvailable: false becomes 0, and 0 != 0 returns
                // false.
                bool convertible = global::Module1.bojr(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(convertible ? 1 : 0);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return result != 0;
        }
    }
}
