/*
 * Reads line color, line style, interpolation and transparency from a wrapped native attributes
 * object. Each getter adds its own fixed offset to the native handle, asks a Module1
 * property-value function for the address of the value there, and dereferences it as the type it
 * needs.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;
namespace LanviNia
{
	public class LineAttributesWrapper : global::LanviNia.AttributesModelWrapper, global::LanviNia.ILineAttributes
	{
		public virtual uint lineColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						// The color's 32 bits are kept as is when cast from int to uint.
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 160));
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

		public virtual uint lineStyle
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
						uint num = (uint)(*(int*)global::Module1.ColorPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 360));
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

		public virtual LineInterpolation lineInterpolation
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				LineInterpolation result;
				unsafe
				{
					try
					{
						// The int is cast to LineInterpolation by number, and GC.KeepAlive then
						// keeps this wrapper reachable through the native read.
						int num = *(int*)global::Module1.LineInterpolationPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 784);
						GC.KeepAlive(this);
						result = (LineInterpolation)num;
					}
					catch (Exception)
					{
						throw;
					}
				}
				return result;
			}
		}

		public virtual float transparency
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				float result;
				unsafe
				{
					try
					{
						// The float is copied out of native memory at read time, so later native
						// changes do not show in an earlier result.
						float num = *global::Module1.FloatPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 984);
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
