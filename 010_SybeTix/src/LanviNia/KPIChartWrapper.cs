/*
 * Reads a wrapped native chart's underflow and overflow colors. Each getter adds a fixed offset to
 * the native handle, asks Module1 for the color at that address, and reinterprets the 32-bit int
 * as uint.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class KPIChartWrapper : global::LanviNia.RegionWrapper, global::LanviNia.IKPIChart
	{
		public virtual uint underflowColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						// The cast keeps the bit pattern, so in the default unchecked context an
						// int of -1 reads as 4294967295.
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 4640));
						result = num;
					}
					catch (Exception)
					{
						throw;
					}
				}
				return result;
			}
		}

		public virtual uint overflowColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 4960));
						result = num;
					}
					catch (Exception)
					{
						throw;
					}
				}
				return result;
			}
		}
	}
}
