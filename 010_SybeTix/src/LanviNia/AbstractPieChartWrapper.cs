/*
 * Reads and writes pie chart settings on a native region object. The donut hole size and the
 * statistic type go through Module1 functions given the 64-bit value at the start of the wrapped
 * handle's native block. The donut property instead reads a byte directly from native memory, at
 * an address computed from that value.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class AbstractPieChartWrapper : RegionWrapper, IAbstractPieChart
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe float getDonutHole()
        {
            float num;
            try
            {
                float num2 = Module1.brbc(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = num2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe SybeTix.StatisticType getStatisticAsStatisticType()
        {
            commons.StatisticType.type num;
            SybeTix.StatisticType num2;
            try
            {
                num = Module1.brba(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The native commons.StatisticType value is cast numerically to
                // SybeTix.StatisticType, so both enums must share numbering for the result to be
                // meaningful.
                num2 = (SybeTix.StatisticType) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num2;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setDonutHole(float donutHole)
        {
            try
            {
                // The float is passed unchanged; no range check happens on the managed side.
                Module1.brbb(*((long*) this.getWrappedClass().op_PointerDereference()), donutHole);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        public virtual unsafe bool donut
        {
            [return: MarshalAs(UnmanagedType.U1)]
            [HandleProcessCorruptedStateExceptions]
            get
            {
                byte num;
                try
                {
                    // Adds 0xab0 (2736) to the loaded value and passes the sum to Module1.bbtq. It
                    // then reads one signed byte at the returned address, and any non-zero byte
                    // counts as true.
                    bool flag = *((sbyte*) Module1.bbtq(*((long*) this.getWrappedClass().op_PointerDereference()) + 0xab0L)) != 0;
                    num = flag ? ((byte) 1) : ((byte) 0);
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                return (num != 0);
            }
        }
    }
}
