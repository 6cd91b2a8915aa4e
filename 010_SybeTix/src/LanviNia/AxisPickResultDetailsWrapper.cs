/*
 * Gets and sets the axis type on native pick-result details through Module1.brdd and Module1.brdc.
 * Each is given the 64-bit value at the start of the wrapped handle's native block, and the value
 * is cast numerically between drabevo.AxisType.type and AxisType.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class AxisPickResultDetailsWrapper : LabelValuePickResultDetailsWrapper, IAxisPickResultDetails
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe AxisType getAxisType()
        {
            AxisType type;
            try
            {
                drabevo.AxisType.type type2 = Module1.brdd(*((long*) this.getWrappedClass().op_PointerDereference()));
                // Keeps the wrapper reachable right after the native read, before the enum cast,
                // which needs only the returned value.
                GC.KeepAlive(this);
                type = (AxisType) type2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return type;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setAxisType(AxisType axisType)
        {
            try
            {
                // The managed AxisType is handed to the native setter as it is, with no validation
                // here.
                Module1.brdc(*((long*) this.getWrappedClass().op_PointerDereference()), axisType);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
