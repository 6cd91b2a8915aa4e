/*
 * Exposes a tooltip-hiding command by forwarding it to a native routine. The routine receives the
 * 64-bit value read from the start of the wrapped native block.
 */
namespace NorveTor {
    public class MediaContainerControllerWrapper : PositionedModelOwnerControllerWrapper, IMediaContainerController {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void hideTooltip() {
            try {
                // Reads the first 8 bytes of the wrapped block as a long and passes them to bohr.
                // A null handle from getWrappedClass throws NullReferenceException before the
                // native call.
                global::Module1.bohr(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (System.Exception ex) {
                // Rethrows the caught exception object. With the corrupted-state attribute, that
                // includes native faults surfaced as exceptions.
                throw ex;
            }
            System.GC.KeepAlive(this);
        }
    }
}
