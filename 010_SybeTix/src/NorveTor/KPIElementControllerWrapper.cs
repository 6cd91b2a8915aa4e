/*
 * Wraps a native KPI element controller: three getters return unsigned counts and limits, and two
 * methods change its state or show a tooltip. Every call reads the 64-bit value at the start of
 * the wrapped native block and hands it, with any arguments, to the matching Module1 function.
 * Exceptions, including corrupted-state ones allowed by the attribute, are caught and thrown
 * again. The two void methods also keep the wrapper alive past the native call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NorveTor
{
    public class KPIElementControllerWrapper : DataVisualElementControllerWrapper, IKPIElementController
    {
        // Method getMaximumNumberOfKPIs
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe uint getMaximumNumberOfKPIs()
        {
            try
            {
                // The limit comes straight from native code; this wrapper does not compare it with
                // getNumberOfKPIs.
                return Module1.KPIElementController_getMaximumNumberOfKPIs(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Method getNumberOfKPIs
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe uint getNumberOfKPIs()
        {
            try
            {
                return Module1.KPIElementController_getNumberOfKPIs(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Method getMaxNumberOfVisuals
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe uint getMaxNumberOfVisuals()
        {
            try
            {
                return Module1.KPIElementController_getMaxNumberOfVisuals(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Method setShowAllVisuals
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setShowAllVisuals([MarshalAs(UnmanagedType.U1)] bool showAllVisuals)
        {
            try
            {
                Module1.KPIElementController_setShowAllVisuals(*(long*)getWrappedClass().op_PointerDereference(), showAllVisuals);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        // Method showTooltip
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void showTooltip(int x, int y)
        {
            try
            {
                // x and y are passed through as signed ints, unchanged and unvalidated, so
                // negative coordinates reach native code as given.
                Module1.KPIElementController_showTooltip(*(long*)getWrappedClass().op_PointerDereference(), x, y);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
