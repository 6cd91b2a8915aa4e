/*
 * Wraps a native style-chain object held through an AhhHandleOwner. Its queries check whether a
 * style attribute has a value, optionally above the base, and read unsigned, bool or float
 * attribute values, passing along a caller-supplied default. Each query passes the long read from
 * the start of the native block, plus its arguments, to a module function and returns the result
 * unchanged. Cleanup deletes the native object once and clears the handle.
 */
using System.Dynamic;
using System;

namespace SybeTix
{
    public class StyleChainWrapper : IStyleChain
    {
        // ---------------------------------------------------------------------
        //       utility functions
        // ---------------------------------------------------------------------

        public AhhHandleOwner getWrappedClass()
        {
            return m_PortableObject;
        }

        public unsafe virtual void cleanup()
        {
            AhhHandleOwner l_PortableObjectLocal = m_PortableObject;

            if (l_PortableObjectLocal != null)
            {
                // The native delete receives the block address itself, unlike the queries, which
                // pass the long stored at that address.
                Module1.delete_StyleChain__SWIG_0(l_PortableObjectLocal.op_PointerDereference());
                // Clearing the field turns a second cleanup call into a no-op instead of a second
                // delete.
                m_PortableObject = null;
            }
            // Keeps this wrapper reachable until the native delete has returned.
            GC.KeepAlive(this);
        }

        protected AhhHandleOwner m_PortableObject;
        protected StyleChainWrapper() { }

        // ---------------------------------------------------------------------
        //       function captions
        // ---------------------------------------------------------------------

        public unsafe virtual bool hasStyleAttributeValue(AttributeNames name)
        {
            bool returnValue = false;

            try
            {
                // The queries use m_PortableObject directly, so once cleanup has nulled it, this
                // line throws NullReferenceException. Query only before cleanup.
                returnValue = Module1.StyleChain_hasStyleAttributeValue(*(long*)m_PortableObject.op_PointerDereference(), name);
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public unsafe virtual bool hasStyleAttributeValueAboveBase(AttributeNames name)
        {
            bool returnValue = false;

            try
            {
                // Same call shape as hasStyleAttributeValue; only the module function differs.
                returnValue = Module1.StyleChain_hasStyleAttributeValueAboveBase(*(long*)m_PortableObject.op_PointerDereference(), name);
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public unsafe virtual uint getStyleAttributeUnsignedValue(AttributeNames attribute, uint defaultValue)
        {
            uint returnValue = 0;

            try
            {
                // The wrapper forwards defaultValue with the attribute and substitutes nothing
                // itself; whatever the native call returns is what the caller gets.
                returnValue = Module1.StyleChain_getStyleAttributeUnsignedValue(*(long*)m_PortableObject.op_PointerDereference(), attribute, defaultValue);
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public unsafe virtual bool getStyleAttributeBoolValue(AttributeNames attribute, bool defaultValue)
        {
            bool returnValue = false;

            try
            {
                // The bool default is forwarded unchanged; the result comes straight from the
                // native side.
                returnValue = Module1.StyleChain_getStyleAttributeBoolValue(*(long*)m_PortableObject.op_PointerDereference(), attribute, defaultValue);
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public unsafe virtual float getStyleAttributeFloatValue(AttributeNames attribute, float defaultValue)
        {
            float returnValue = 0;

            try
            {
                // As with the other getters, the float default travels to the native call and the
                // wrapper adds no fallback.
                returnValue = Module1.StyleChain_getStyleAttributeFloatValue(*(long*)m_PortableObject.op_PointerDereference(), attribute, defaultValue);
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }
    }
}
