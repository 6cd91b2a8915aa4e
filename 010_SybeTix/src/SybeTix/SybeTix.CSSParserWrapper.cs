/*
 * Owns a native CSS parser through a NativeCssParserHandle and deletes it on request. cleanup
 * passes the stored pointer to Module1.DeleteCssParser and then clears the field, so a second call
 * finds null and does nothing.
 */
using System;
using DRABEVO;
namespace SybeTix
{
    public class CSSParserWrapper : ICSSParser
    {
        protected global::NativeCssParserHandle m_PortableObject;
        public global::NativeCssParserHandle getWrappedClass()
        { return m_PortableObject; }

        public virtual unsafe void cleanup()
        {
            try
            {
                global::NativeCssParserHandle handle = m_PortableObject;
                if (handle != null)
                {
                    global::Module1.DeleteCssParser(handle.op_PointerDereference());
                    m_PortableObject = null;
                }
            } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }

        /// <summary>
        /// Protected and empty, so m_PortableObject stays null until a subclass assigns it.
        /// </summary>
        protected CSSParserWrapper()
        { } // End of CSSParserWrapper()
    }
}
