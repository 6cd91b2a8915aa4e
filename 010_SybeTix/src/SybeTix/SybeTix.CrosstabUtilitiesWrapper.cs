/*
 * Owns a native crosstab utilities object through a NativeUtilitiesHandle. cleanup deletes it with
 * Module1.DeleteCrosstabUtilities and sets m_PortableObject to null, so later calls skip the
 * delete and getWrappedClass then returns null.
 */
using System;
using DRABEVO;
namespace SybeTix
{
    public class CrosstabUtilitiesWrapper : ICrosstabUtilities
    {
        protected global::NativeUtilitiesHandle m_PortableObject;
        public global::NativeUtilitiesHandle getWrappedClass()
        { return m_PortableObject; }

        public virtual unsafe void cleanup()
        {
            try
            {
                global::NativeUtilitiesHandle handle = m_PortableObject;
                if (handle != null)
                {
                    global::Module1.DeleteCrosstabUtilities(handle.op_PointerDereference());
                    m_PortableObject = null;
                }
            } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
        /// <summary>
        /// Protected and empty, so the handle stays null unless a subclass assigns it.
        /// </summary>
        protected CrosstabUtilitiesWrapper() { } // End of CrosstabUtilitiesWrapper()
    }
}
