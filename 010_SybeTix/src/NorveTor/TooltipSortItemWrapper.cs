/*
 * Wraps a NativeHandleFourteen so ITooltipSortItem callers can read and write a sort direction and
 * a primary flag. Every accessor reads a long from the start of the handle's block and passes it
 * to a Module1 entry point. cleanup hands the block pointer to Module1.augb and clears the handle,
 * so any accessor called afterwards throws NullReferenceException; cleanup has to be the last
 * call.
 */
using System;
using System.Runtime.InteropServices;
using LanviNia;
using NorveTor;
using SybeTix;
using GTL_external_Interfaces;
using GTL_gateway_Interfaces;
using GTL_global_Interfaces;
using GTL_kernel_Interfaces;
using GTL_rose_Interfaces;
using GTL_ui_widgets_Interfaces;
using GtlUsrIf;
using Undo;

namespace NorveTor
{
    public class TooltipSortItemWrapper : ITooltipSortItem
    {
        /// <summary>
        /// Protected and left null by the constructor, so it has to be set before any accessor is
        /// used; cleanup sets it back to null.
        /// </summary>
        protected NativeHandleFourteen m_PortableObject;

        protected TooltipSortItemWrapper()
        {
            return;
        }

        public NativeHandleFourteen getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual unsafe void cleanup()
        {
            NativeHandleFourteen portableObject;

            portableObject = m_PortableObject;
            // The null check makes a repeated cleanup call skip Module1.augb and reach only the
            // KeepAlive.
            if (portableObject != null)
            {
                Module1.augb(portableObject.op_PointerDereference());
                m_PortableObject = null;
            }

            // KeepAlive holds this wrapper reachable until the native call above has returned.
            GC.KeepAlive(this);
            return;
        }

        public virtual unsafe SybeTix.SortDirection getSortDirection()
        {
            commons.SortDirection.SortDirectionValue nativeDirection;
            SybeTix.SortDirection sortDirection;

            try
            {
                nativeDirection = Module1.bpay(*(long*)m_PortableObject.op_PointerDereference());
                // The enum cast keeps the numeric value, so a native number with no matching
                // SybeTix.SortDirection member passes through unchecked.
                sortDirection = (SybeTix.SortDirection)nativeDirection;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sortDirection;
        }

        public virtual unsafe void setSortDirection(SybeTix.SortDirection sortDirection)
        {
            try
            {
                // The direction is converted by number, so matching members must keep the same
                // values in both enums.
                Module1.bpax(*(long*)m_PortableObject.op_PointerDereference(), (commons.SortDirection.SortDirectionValue)sortDirection);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            GC.KeepAlive(this);
            return;
        }

        /// <summary>
        /// U1 marshals the returned bool as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isPrimary()
        {
            bool primary;

            try
            {
                // Module1.bpat's result is returned as is; Module1.bpau below writes the same flag
                // from the one-byte bool parameter.
                primary = Module1.bpat(*(long*)m_PortableObject.op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return primary;
        }

        public virtual unsafe void setPrimary([MarshalAs(UnmanagedType.U1)] bool isPrimary)
        {
            try
            {
                Module1.bpau(*(long*)m_PortableObject.op_PointerDereference(), isPrimary);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            GC.KeepAlive(this);
            return;
        }
    }
}
