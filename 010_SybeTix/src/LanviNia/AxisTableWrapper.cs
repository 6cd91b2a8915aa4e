/*
 * Maps the axis table's statistic to a SybeTix.StatisticType by asking Module1.brdj, which
 * receives the native value plus the role and data flags.
 */
namespace LanviNia
{
    using commons;
    using SybeTix;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class AxisTableWrapper : OverlayWrapper, IAxisTable
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SybeTix.StatisticType getStatisticAsStatisticType([MarshalAs(UnmanagedType.U1)] bool isValueRole, [MarshalAs(UnmanagedType.U1)] bool isNumericData)
        {
            commons.StatisticType.type num;
            SybeTix.StatisticType num2;
            try
            {
                // Both flags are forwarded unchanged and in declared order, and the result is cast
                // numerically from commons.StatisticType to SybeTix.StatisticType.
                num = Module1.brdj(*((long*) this.getWrappedClass().op_PointerDereference()), isValueRole, isNumericData);
                num2 = (SybeTix.StatisticType) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num2;
        }
    }
}
