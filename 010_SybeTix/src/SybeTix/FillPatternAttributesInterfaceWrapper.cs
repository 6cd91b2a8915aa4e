/*
 * This is the fill attributes wrapper pattern over a buffer handle. Cleanup hands the raw pointer
 * to Module1's pattern cleanup routine, then clears the field so a second call does nothing.
 */
using System;
using NativeLayouts;

namespace SybeTix
{
    public class FillPatternAttributesInterfaceWrapper : global::SybeTix.IFillPatternAttributesInterface
    {
        protected global::UnmanagedBufferHandle m_PortableObject;

        public global::UnmanagedBufferHandle getWrappedClass()
        {
            return this.m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            global::UnmanagedBufferHandle tmpHandle = null;
            tmpHandle = this.m_PortableObject;
            if (tmpHandle != null)
            {
                global::Module1.cleanup_OBJ_IFillPatternAttributesInterface(tmpHandle.op_PointerDereference());
                this.m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the native call has returned.
            GC.KeepAlive(this);
        }

        protected FillPatternAttributesInterfaceWrapper()
        {
        }
    }
 
}
