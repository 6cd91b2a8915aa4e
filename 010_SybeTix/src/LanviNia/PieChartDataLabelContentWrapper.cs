/*
 * Returns the bool from the native PieChartDataLabelContent_any call made with the wrapped
 * object's handle. Nothing is computed on the managed side.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class PieChartDataLabelContentWrapper : global::LanviNia.GTLModelWrapper, global::LanviNia.IPieChartDataLabelContent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool any()
		{
			bool result;
			unsafe
			{
				try
				{
					// The result is not cached; each call asks native code again.
					bool flag = global::Module1.PieChartDataLabelContent_any(*(long*)base.getWrappedClass().op_PointerDereference());
					result = flag;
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
