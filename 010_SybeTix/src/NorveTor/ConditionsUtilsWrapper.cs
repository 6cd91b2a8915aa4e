/*
 * Owns the handle to a native conditions-utilities object and deletes that object through a module
 * call on cleanup. The protected constructor leaves the handle null until it is assigned.
 */
using System.Dynamic;
using System;
using System.Diagnostics.CodeAnalysis;

namespace NorveTor
{
    public partial class ConditionsUtilsWrapper : IConditionsUtils
    {
        // ---------------------------------------------------------------------
        //       utility functions
        // ---------------------------------------------------------------------

        public AgmHandleOwner getWrappedClass()
        {
            return m_PortableObject;
        }

        public unsafe virtual void cleanup()
        {
            AgmHandleOwner l_PortableObjectLocal = m_PortableObject;

            if (l_PortableObjectLocal != null)
            {
                Module1.delete_ConditionsUtils__SWIG_0(l_PortableObjectLocal.op_PointerDereference());
                // Nulling the field makes a second cleanup call a no-op rather than a second
                // native delete.
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }

        protected AgmHandleOwner m_PortableObject;
        protected ConditionsUtilsWrapper() { }
    }
}
