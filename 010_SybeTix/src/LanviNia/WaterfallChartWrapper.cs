/*
 * Returns the statistic used by a native waterfall chart. It passes the address read from the
 * wrapped pointer to the native getter and casts the result by number to StatisticType, so both
 * enums must keep matching values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using LanviNia;
using SybeTix;
using System.Runtime.Versioning;

namespace LanviNia
{
	public class WaterfallChartWrapper:OverlayWrapper,IWaterfallChart
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe StatisticType getStatisticAsStatisticType()
		{
			commons.StatisticType.type type;
			StatisticType result;
			try
			{
				
				type = Module1.WaterfallChart_getStatistic(*(long*)getWrappedClass().op_PointerDereference());
				result = (StatisticType)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
