/*
 * Gets the line chart's statistic from native code and maps the native commons enum to the managed
 * SybeTix StatisticType by numeric cast.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;
namespace LanviNia
{
	public class LineChartWrapper : global::LanviNia.OverlayWrapper, global::LanviNia.ILineChart
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::SybeTix.StatisticType getStatisticAsStatisticType()
		{
			global::commons.StatisticType.type statisticAsStatisticType;
			global::SybeTix.StatisticType result;
			try
			{
				statisticAsStatisticType = global::Module1.LineChart_getStatisticAsStatisticType(*(long*)base.getWrappedClass().op_PointerDereference());
				// Matching is by number only; the names in the two enums play no part.
				result = (global::SybeTix.StatisticType)statisticAsStatisticType;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}
	}
}
