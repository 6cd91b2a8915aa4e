/*
 * Wraps a handle to a native fill attributes object and frees it through Module1 on cleanup,
 * nulling the field so later calls skip the release.
 */
using System;
using NativeLayouts;
namespace SybeTix
{
    public class FillAttributesInterfaceWrapper : global::SybeTix.IFillAttributesInterface
    {
        /// <summary>
        /// Null until a subclass assigns it; null means there is nothing to release.
        /// </summary>
        protected global::UnmanagedResourceHandle m_PortableObject;

        public global::UnmanagedResourceHandle getWrappedClass()
        {
            return this.m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            global::UnmanagedResourceHandle tmpHandle = null;
            tmpHandle = this.m_PortableObject;
            if (tmpHandle != null)
            {
                global::Module1.cleanup_OBJ_IFillAttributesInterface(tmpHandle.op_PointerDereference());
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        protected FillAttributesInterfaceWrapper()
        {
        }
    }
}
