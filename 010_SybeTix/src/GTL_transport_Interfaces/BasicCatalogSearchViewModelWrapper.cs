/*
 * Forwards queryReports to Module1.bsnz, passing the 64-bit value read from the start of the
 * wrapped handle's native block, then keeps this wrapper reachable until the call has returned.
 */
namespace GTL_transport_Interfaces
{
    using System;
    using System.Runtime.ExceptionServices;

    public class BasicCatalogSearchViewModelWrapper : TransportModelWrapper, IBasicCatalogSearchViewModel
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void queryReports()
        {
            try
            {
                Module1.bsnz(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
