/*
 * Holds a managed NativeControllerHandle and releases it through a native routine on request.
 * cleanup passes the handle's pointer to Module1.ahab once, then clears the field so that repeat
 * calls do nothing.
 */
namespace NorveTor {
    public class ControllerLoadingContextWrapper : IControllerLoadingContext {
        /// <summary>
        /// Null until a derived class assigns it, and null again after cleanup. Callers of
        /// getWrappedClass must allow for both cases.
        /// </summary>
        protected global::NativeControllerHandle m_PortableObject;
        public global::NativeControllerHandle getWrappedClass() {
            return m_PortableObject;
        }
        /// <summary>
        /// Idempotent. The first call with a non-null handle frees it through ahab and clears the
        /// field, and later calls fall through the empty branch.
        /// </summary>
        public virtual unsafe void cleanup() {
            global::NativeControllerHandle b = m_PortableObject;
            if (b is null) { }
            else {
                global::Module1.ahab(b.op_PointerDereference());
                m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the native call above has finished.
            System.GC.KeepAlive(this);
        }
        protected ControllerLoadingContextWrapper() { }
    }
}
