/*
 * Exposes the decimals value of a native object through int get and set methods. Each method reads
 * a long from the start of the block returned by the wrapped handle's op_PointerDereference,
 * passes it to a Module1 function, and rethrows any exception to the caller.
 */
using commons;
using SybeTix;
using DRABEVO_ReflectionsInterfaces;
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
    public class GeoEnrichmentResultWrapper : EventDispatcherWrapper, IGeoEnrichmentResult
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual int getDecimals()
        {
            try
            {
                unsafe
                {
                    // Reads eight bytes at the start of the block and hands that value, not the
                    // pointer, to Module1.bqao.
                    int result = Module1.bqao(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                // Passes on whatever the handle access or the native call raised.
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setDecimals(int decimals)
        {
            try
            {
                unsafe
                {
                    Module1.bqan(*(long*)this.getWrappedClass().op_PointerDereference(), decimals);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Keeps this wrapper reachable until the native call returns, so it cannot be
                // collected in the middle of the call.
                GC.KeepAlive(this);
            }
        }

    }
}
