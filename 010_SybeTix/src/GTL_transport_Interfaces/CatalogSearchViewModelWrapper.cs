/*
 * Exposes two native operations. enableAutoQuote passes its flag to Module1.bspm, and
 * updateSearchQuery calls Module1.bspn. Each one passes the 64-bit value read from the start of
 * the wrapped handle's native block.
 */
namespace GTL_transport_Interfaces
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class CatalogSearchViewModelWrapper : TransportModelWrapper, ICatalogSearchViewModel
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void enableAutoQuote([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            try
            {
                Module1.bspm(*((long*) this.getWrappedClass().op_PointerDereference()), enable);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            // GC.KeepAlive is reached only when the native call succeeds, and it keeps the wrapper
            // reachable until that call has returned.
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void updateSearchQuery()
        {
            try
            {
                Module1.bspn(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
