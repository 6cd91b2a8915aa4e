/*
 * Extends ImageWrapper with getTexId, which passes the long at the start of the block behind
 * getWrappedClass() to Module1.bqoa and returns its uint result unchanged.
 */
using System;

namespace SybeTix
{
    public unsafe class RasterImageWrapper : ImageWrapper, IRasterImage
    {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual uint getTexId()
        {
            uint __gtlReturnValue;
            try
            {
                __gtlReturnValue = Module1.bqoa(*(long*)(getWrappedClass().op_PointerDereference()));
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }
    }
}
