/*
 * Reads four colors from a wrapped native object: range, alternate range, KPI and active KPI. Each
 * getter adds a different fixed offset to the native handle and asks Module1 for the color's
 * address there. It then reads 32 bits as an int and reinterprets them as uint.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class RangeEntryAttributesWrapper : global::LanviNia.GTLModelWrapper, global::LanviNia.IRangeEntryAttributes
	{
		public virtual uint rangeColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						// The four getters share one pattern and differ only in offset, so
						// changing an offset affects just that color.
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 424));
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

		public virtual uint rangeAltColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 624));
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

		public virtual uint kpiColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 824));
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

		public virtual uint kpiActiveColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						// As in the other getters, the cast keeps the bits, so an int of -16777216
						// reads as 4278190080.
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 1024));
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
