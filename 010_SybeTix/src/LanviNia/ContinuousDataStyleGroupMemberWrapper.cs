/*
 * Clears the member's range through Module1.brfv, given the 64-bit value at the start of the
 * wrapped handle's native block; the wrapper is kept reachable until the call returns.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class ContinuousDataStyleGroupMemberWrapper : GTLModelWrapper, IContinuousDataStyleGroupMember
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void clearRange()
        {
            try
            {
                Module1.brfv(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
