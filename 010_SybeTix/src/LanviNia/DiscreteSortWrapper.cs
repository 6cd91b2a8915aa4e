/*
 * Exposes IDiscreteSort.computeSortOrder on top of GTLModelWrapper. It reads a long from the
 * wrapped native block, hands it to Module1.brjb and casts the SortOrderRecord it returns to
 * SortOrder.
 */
using System;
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

namespace LanviNia
{
    public class DiscreteSortWrapper : GTLModelWrapper, IDiscreteSort
    {
        public virtual unsafe SortOrder computeSortOrder()
        {
            SortOrderRecord nativeOrder;
            SortOrder sortOrder;

            try
            {
                // The first eight bytes of the wrapped block are read as a long, so
                // getWrappedClass must yield a handle whose pointer is non-null and readable.
                nativeOrder = Module1.brjb(*(long*)getWrappedClass().op_PointerDereference());
                sortOrder = (SortOrder)nativeOrder;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return sortOrder;
        }
    }
}
