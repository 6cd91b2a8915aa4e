/*
 * Exposes a native collection flag through bool get and set methods. Each one dereferences the
 * wrapped handle's pointer to a long and passes it to a Module1 function; exceptions are caught
 * and rethrown to the caller.
 */
using commons;
using SybeTix;
using DRABEVO_ReflectionsInterfaces;
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
    public class MapSearchHintWrapper : EventDispatcherWrapper, IMapSearchHint
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual bool getIsCollection()
        {
            try
            {
                unsafe
                {
                    // Returns the result of Module1.bqge as it is. Nothing is cached, so each call
                    // reads the native state again.
                    bool result = Module1.bqge(*(long*)this.getWrappedClass().op_PointerDereference());

                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual void setIsCollection(bool isCollection)
        {
            try
            {
                unsafe
                {
                    Module1.bqgd(*(long*)this.getWrappedClass().op_PointerDereference(), isCollection);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Runs after the setter whether or not it threw, keeping the wrapper alive across
                // the native call.
                GC.KeepAlive(this);
            }
        }
    }
}
