/*
 * Reads one int, the source section index, from the native event by passing the 64-bit value at
 * the start of the wrapped block to Module1; exceptions are rethrown.
 */
using System;
using System.Runtime.ExceptionServices;
namespace NorveTor
{
    public class InteractionEventWrapper : SybeTix.PortableEventWrapper, IInteractionEvent
    {
        // Method getSourceSectionIndex
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getSourceSectionIndex()
        {
            try
            {
                return Module1.InteractionEvent_getSourceSectionIndex(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
