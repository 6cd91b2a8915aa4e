/*
 * On cleanup, passes the held handle's raw pointer to Module1.awqz and clears the field, so later
 * cleanup calls do nothing.
 */
using System;

namespace SybeTix
{
    public class GraphSkinModelInterfaceWrapper : IGraphSkinModelInterface
    {

        protected NativeObjectHandle2 m_PortableObject;

        public NativeObjectHandle2 getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            NativeObjectHandle2 portableObject = m_PortableObject;
            if (portableObject != null)
            {
                Module1.awqz(portableObject.op_PointerDereference());
                m_PortableObject = null;
            }
            // Keeps this wrapper from being collected until the native call has returned.
            System.GC.KeepAlive(this);
        }

        protected GraphSkinModelInterfaceWrapper()
        {
        }
    }
}
