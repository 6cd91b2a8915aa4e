/*
 * Adds one read to PortableEventWrapper: getConstrainedSize takes the long stored at the start of
 * the block behind getWrappedClass(), passes it to Module1.bqnd and returns the result as a float.
 */
using System;

namespace SybeTix
{
    public unsafe class PreferredSizeRequestEventWrapper : PortableEventWrapper, IPreferredSizeRequestEvent
    {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual float getConstrainedSize()
        {
            float __gtlReturnValue;
            try
            {
                var __gtlSystemReturnValue = Module1.bqnd(*(long*)(getWrappedClass().op_PointerDereference()));
                __gtlReturnValue = (float)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                // Exceptions from the native call are rethrown to the caller.
                throw (ex);
            }
            return __gtlReturnValue;
        }
    }
}
