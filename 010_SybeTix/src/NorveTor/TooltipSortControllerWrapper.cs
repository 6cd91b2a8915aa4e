/*
 * Forwards tooltip sort queries and commands to native functions on Module1, using the pointer
 * held by a NativeSortHandle. Each call reads a 64-bit value from the start of the pointed-to
 * block and passes it as the first argument. The handle therefore has to stay set until cleanup
 * releases it through Module1.aufy and clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;

namespace NorveTor
{
    public class TooltipSortControllerWrapper : ITooltipSortController
    {
        /// <summary>
        /// Null until a subclass assigns it, because the only constructor is protected and sets
        /// nothing; cleanup makes it null again.
        /// </summary>
        protected NativeSortHandle m_PortableObject;

        public NativeSortHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            NativeSortHandle handle = m_PortableObject;
            // The field is cleared after the first release, so a repeated cleanup skips the native
            // call.
            if (handle != null)
            {
                Module1.aufy(handle.op_PointerDereference());
                m_PortableObject = null;
            }

            // Keeps the wrapper reachable until the native release has returned.
            GC.KeepAlive(this);
        }

        protected TooltipSortControllerWrapper()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool isTooltipSortReady()
        {
            // Reads the first eight bytes of the native block as a long; after cleanup the field
            // is null, so this and the other forwarding methods throw NullReferenceException.
            return Module1.bpas(*(long*)m_PortableObject.op_PointerDereference());
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void sort(SortDirection direction)
        {
            Module1.bpak(*(long*)m_PortableObject.op_PointerDereference(), direction);

            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void reset()
        {
            Module1.bpaq(*(long*)m_PortableObject.op_PointerDereference());

            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool shouldShowResetOption()
        {
            return Module1.bpap(*(long*)m_PortableObject.op_PointerDereference());
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void removeSortLevel()
        {
            Module1.bpan(*(long*)m_PortableObject.op_PointerDereference());

            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool canRemoveSortLevel()
        {
            return Module1.bpal(*(long*)m_PortableObject.op_PointerDereference());
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SortDirection getSortDirection()
        {
            commons.SortDirection.SortDirectionValue value = Module1.bpaj(*(long*)m_PortableObject.op_PointerDereference());
            // A plain cast by underlying number, with no check that the result names a defined
            // SortDirection member.
            return (SortDirection)value;
        }
    }
}
