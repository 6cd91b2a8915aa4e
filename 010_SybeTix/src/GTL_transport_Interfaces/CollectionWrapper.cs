/*
 * Answers collection queries through native calls. isEmpty returns the bool from Module1.bsqc, and
 * size returns Module1.bsqd's result cast to uint. Both use the 64-bit value read from the start
 * of the wrapped handle's native block.
 */
namespace GTL_transport_Interfaces
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class CollectionWrapper : TransportModelWrapper, ICollection
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isEmpty()
        {
            byte num;
            try
            {
                bool flag = Module1.bsqc(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The byte round-trip gives back exactly the native bool, so the method returns
                // true precisely when Module1.bsqc did.
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe uint size()
        {
            uint num;
            try
            {
                // The cast runs unchecked, so if the native result is a signed value, -1 would
                // come back as 4294967295.
                num = (uint) Module1.bsqd(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }
    }
}
