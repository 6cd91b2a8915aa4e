/*
 * Gets and sets a native KPI cell's row index as an unsigned 32-bit value. The index passes
 * through Module1 together with the 64-bit value read from the wrapped block. Only the setter ends
 * with GC.KeepAlive.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NorveTor
{
    public class KPICellControllerWrapper : RendererManagerControllerWrapper, IKPICellController
    {
        // Method getRowIndex
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe uint getRowIndex()
        {
            try
            {
                return Module1.KPICellController_getRowIndex(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Method setRowIndex
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setRowIndex(uint rowIndex)
        {
            try
            {
                // rowIndex goes to native code unchecked; any uint, including 0, is accepted here.
                Module1.KPICellController_setRowIndex(*(long*)getWrappedClass().op_PointerDereference(), rowIndex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
