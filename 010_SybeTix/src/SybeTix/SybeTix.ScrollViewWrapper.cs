/*
 * Scrolls a native view to the point (x, y) through Module1.ScrollViewTo, using the first 64-bit
 * word of the wrapped native object. The constructor is protected, so only subclasses create
 * instances.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
    public partial class ScrollViewWrapper : BaseViewWrapper, IScrollView
    {
        protected ScrollViewWrapper() { } // End of ScrollViewWrapper()

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void scrollTo(float x, float y)
        {
            try
            { global::Module1.ScrollViewTo(*(long*)getWrappedClass().op_PointerDereference(), x, y); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
