/*
 * Holds a FriNativeHandle for a MarkerAttributesInterface implementation. cleanup passes the
 * handle's raw pointer to Module1.axax and then drops the handle.
 */
using System;
using SybeTix;  

namespace SybeTix
{
    /// Wrapper for MarkerAttributesInterface
    public class MarkerAttributesInterfaceWrapper : IMarkerAttributesInterface
    {
        /// Cleanup of the wrapper for MarkerAttributesInterface
        public virtual unsafe void cleanup()
        {
            FriNativeHandle portableObject = this.m_PortableObject;
            if (portableObject != null)
            {
                Module1.axax(portableObject.op_PointerDereference());
                // Clearing the field makes any later cleanup call skip the Module1.axax call.
                this.m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the call above has returned.
            GC.KeepAlive(this);
        }

		public FriNativeHandle getWrappedClass()
        {
          return m_PortableObject;
        }

        protected MarkerAttributesInterfaceWrapper()
        {
        }

        protected FriNativeHandle m_PortableObject;
    }
}
