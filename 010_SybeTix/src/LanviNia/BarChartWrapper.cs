/*
 * Reports two statistic types of a native bar chart: the color statistic from Module1.brdz and the
 * main statistic from Module1.brea. Each is cast by numeric value from commons.StatisticType to
 * SybeTix.StatisticType.
 */
namespace LanviNia
{
    using commons;
    using SybeTix;
    using System;
    using System.Runtime.ExceptionServices;

    public class BarChartWrapper : AbstractBarChartWrapper, IBarChart
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SybeTix.StatisticType getColorStatisticAsStatisticType()
        {
            commons.StatisticType.type num;
            SybeTix.StatisticType num2;
            try
            {
                num = Module1.brdz(*((long*) this.getWrappedClass().op_PointerDereference()));
                // A native value without a matching SybeTix member is returned as an undefined
                // enum value, not rejected.
                num2 = (SybeTix.StatisticType) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num2;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SybeTix.StatisticType getStatisticAsStatisticType()
        {
            commons.StatisticType.type num;
            SybeTix.StatisticType num2;
            try
            {
                // Differs from the color query only in the native entry point, Module1.brea
                // instead of Module1.brdz.
                num = Module1.brea(*((long*) this.getWrappedClass().op_PointerDereference()));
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
