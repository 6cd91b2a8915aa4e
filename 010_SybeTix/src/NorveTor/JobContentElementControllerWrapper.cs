/*
 * Forwards showTooltip to the native job content controller, passing the 64-bit value read from
 * the wrapped block, then keeps the wrapper alive until the call has returned.
 */
using System;
using System.Runtime.ExceptionServices;
namespace NorveTor
{
    public class JobContentElementControllerWrapper : VisualElementControllerWrapper, IJobContentElementController
    {
        // Method showTooltip
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void showTooltip()
        {
            try
            {
                Module1.JobContentElementController_showTooltip(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }
}
