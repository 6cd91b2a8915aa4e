/*
 * Resets the native buffer feature by calling Module1.brfe with the 64-bit value at the start of
 * the wrapped handle's native block, keeping the wrapper reachable until the call returns.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class BufferWrapper : LocationFeatureWrapper, IBuffer
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void reset()
        {
            try
            {
                Module1.brfe(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
