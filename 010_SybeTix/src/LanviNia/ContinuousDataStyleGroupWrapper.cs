/*
 * Returns the data maximum and minimum of the group's members as doubles, from Module1.brfx and
 * Module1.brfy. Each call is given the 64-bit value read from the start of the wrapped handle's
 * native block.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class ContinuousDataStyleGroupWrapper : DataStyleGroupWrapper, IContinuousDataStyleGroup
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getMembersDataMax()
        {
            double num;
            try
            {
                // The double is copied through a second local without change; no NaN or range
                // check is made here.
                double num2 = Module1.brfx(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getMembersDataMin()
        {
            double num;
            try
            {
                // The minimum comes from a separate native call, so max and min are not read in
                // one step.
                double num2 = Module1.brfy(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }
    }
}
