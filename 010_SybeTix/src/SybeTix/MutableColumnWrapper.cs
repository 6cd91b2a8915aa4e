/*
 * Reports a native column's row count by passing the first 64-bit word of the wrapped block to
 * Module1.GetNumberOfRows.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

public class MutableColumnWrapper : VariableWrapper, IMutableColumn
{
	protected MutableColumnWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe int getNumberOfRows()
	{
		try
		{
			int result = Module1.GetNumberOfRows(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
