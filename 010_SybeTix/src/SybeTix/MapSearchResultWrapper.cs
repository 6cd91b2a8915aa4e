/*
 * Exposes a native node id through uint get and set methods. Each one reads a long from the start
 * of the wrapped handle's block and passes it to a Module1 function, with exceptions rethrown.
 */
using commons;
using SybeTix;
using DRABEVO_ReflectionsInterfaces;
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
    public class MapSearchResultWrapper : EventDispatcherWrapper, IMapSearchResult
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual uint getNodeId()
        {
            try
            {
                unsafe
                {
                    // The uint comes straight from Module1.bqgl, so 0 or any other value is
                    // returned without a range check.
                    uint result = Module1.bqgl(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setNodeId(uint nodeId)
        {
            try
            {
                unsafe
                {
                    // Passes nodeId on unchanged; the managed side does no validation.
                    Module1.bqgk(*(long*)this.getWrappedClass().op_PointerDereference(), nodeId);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

    }
}
