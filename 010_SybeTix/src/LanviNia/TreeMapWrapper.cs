/*
 * Reads which statistic a native tree map uses for color and which it uses for size, converting
 * each native value to the managed StatisticType enum. Both methods pass the address read from the
 * wrapped pointer and are otherwise alike, differing only in the native function they call.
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
	public class TreeMapWrapper:RegionWrapper,ITreeMap
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe StatisticType getColorStatisticAsStatisticType()
		{
			commons.StatisticType.type type;
			StatisticType result;
			try
			{
				
				type = Module1.TreeMap_getColorStatistic(*(long*)getWrappedClass().op_PointerDereference());
				// The conversion keeps the number, so StatisticType must match the native
				// statistic type's values.
				result = (StatisticType)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe StatisticType getSizeStatisticAsStatisticType()
		{
			commons.StatisticType.type type;
			StatisticType result;
			try
			{
				
				type = Module1.TreeMap_getSizeStatistic(*(long*)getWrappedClass().op_PointerDereference());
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
