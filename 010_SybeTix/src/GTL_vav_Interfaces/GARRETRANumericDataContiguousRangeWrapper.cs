/*
 * Gives managed access to a native numeric range. getMin and getMax read its bounds as doubles,
 * and isInRange asks the native object whether a given value lies within it. Every call first
 * reads the native address from the wrapped pointer. The range test runs entirely on the native
 * side and does not compare against getMin and getMax here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_vav_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_vav_Interfaces
{
	public class GARRETRANumericDataContiguousRangeWrapper:VAViewerModelWrapper,ISASNumericDataContiguousRange
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getMin()
		{
			double result;
			try
			{
				
				double num = Module1.GARRETRANumericDataContiguousRange_getMin(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getMax()
		{
			double result;
			try
			{
				
				double num = Module1.GARRETRANumericDataContiguousRange_getMax(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isInRange(double value)
		{
			bool result;
			try
			{
				
				// value goes through unchanged, including NaN or infinities, and the answer for
				// those is whatever the native test returns.
				result = (Module1.GARRETRANumericDataContiguousRange_isInRange(*(long*)getWrappedClass().op_PointerDereference(), value) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
