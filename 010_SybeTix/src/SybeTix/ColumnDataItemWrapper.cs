/*
 * Passes a DataUsage value and the long handle read from the base wrapper's pointer to
 * Module1.bpig. It then keeps the wrapper alive until that call returns.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class ColumnDataItemWrapper : AbstractDataItemWrapper, IColumnDataItem
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setDataUsage(DataUsage usage)
	{
		try
		{
			Module1.bpig(*(long*)getWrappedClass().op_PointerDereference(), usage);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
