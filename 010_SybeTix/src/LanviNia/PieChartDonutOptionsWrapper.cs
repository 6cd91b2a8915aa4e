/*
 * Reads ring size and minimum hole size from a wrapped native donut-options object. Each getter
 * adds its own fixed offset to the native handle and dereferences the float pointer a Module1
 * function returns.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class PieChartDonutOptionsWrapper : global::LanviNia.AttributesModelWrapper, global::LanviNia.IPieChartDonutOptions
	{
		public virtual float ringSize
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				float result;
				unsafe
				{
					try
					{
						float num = *global::Module1.FloatPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 160);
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

		public virtual float minHoleSize
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				float result;
				unsafe
				{
					try
					{
						// No range check or unit conversion is applied; the float is returned
						// exactly as stored.
						float num = *global::Module1.FloatPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 360);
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
