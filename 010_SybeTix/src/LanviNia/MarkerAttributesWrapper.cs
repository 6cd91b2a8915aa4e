/*
 * Reads marker color, marker symbol and transparency from a wrapped native attributes object. Each
 * getter adds its own fixed offset to the native handle and dereferences the address a Module1
 * property-value function returns.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;
namespace LanviNia
{
	public class MarkerAttributesWrapper : global::LanviNia.AttributesModelWrapper, global::LanviNia.IMarkerAttributes
	{
		public virtual uint markerColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				unsafe
				{
					try
					{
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

		public virtual MarkerSymbol markerSymbol
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				MarkerSymbol result;
				unsafe
				{
					try
					{
						// The int is cast to MarkerSymbol by number, and GC.KeepAlive keeps this
						// wrapper reachable through the native read.
						int num = *(int*)global::Module1.MarkerSymbolPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 360);
						GC.KeepAlive(this);
						result = (MarkerSymbol)num;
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
						// The float is copied at read time, so later native changes do not show in
						// an earlier result.
						float num = *global::Module1.FloatPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 784);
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
