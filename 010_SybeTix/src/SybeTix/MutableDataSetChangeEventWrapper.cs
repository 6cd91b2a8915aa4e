/*
 * Reads and writes the changed row and column indices of a native data-set change event. Each call
 * forwards the first 64-bit word of the wrapped block to the matching Module1 getter or setter.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

public class MutableDataSetChangeEventWrapper : PortableEventWrapper, IMutableDataSetChangeEvent
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe int getChangedRowIndex()
	{
		try
		{
			int result = Module1.GetChangedRowIndex(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setChangedRowIndex(int changedRowIndex)
	{
		try
		{
			// The index is passed through unchecked, so negative values reach the native setter as
			// given.
			Module1.SetChangedRowIndex(*(long*)getWrappedClass().op_PointerDereference(), changedRowIndex);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		// Keeps this wrapper reachable until the native write above has returned.
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe int getChangedColumnIndex()
	{
		try
		{
			int result = Module1.GetChangedColumnIndex(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setChangedColumnIndex(int changedColumnIndex)
	{
		try
		{
			// The column index is likewise forwarded without range checks.
			Module1.SetChangedColumnIndex(*(long*)getWrappedClass().op_PointerDereference(), changedColumnIndex);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
