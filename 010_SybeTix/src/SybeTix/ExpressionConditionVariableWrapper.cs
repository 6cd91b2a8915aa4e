/*
 * Sets the data type of a wrapped native condition variable by passing the DataTypeExt value to
 * bpwh, along with the first 64-bit word of the handle.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class ExpressionConditionVariableWrapper : ExpressionWrapper, IExpressionConditionVariable
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setDataType(DataTypeExt dataType)
		{
			try
			{
				Module1.bpwh(*(long*)getWrappedClass().op_PointerDereference(), dataType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
