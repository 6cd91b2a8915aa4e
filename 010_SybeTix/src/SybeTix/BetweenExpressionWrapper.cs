/*
 * Reads and writes two boolean flags of a natively held between-expression. Each accessor reads
 * the first eight bytes at the base wrapper's pointer as a long handle and passes that handle to a
 * Module1 function. Both setters then call GC.KeepAlive, so the wrapper stays reachable until the
 * native call has returned.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class BetweenExpressionWrapper : ExpressionWrapper, IBetweenExpression
{
	/// <summary>
	/// HandleProcessCorruptedStateExceptions lets the catch clause receive corrupted-state
	/// exceptions such as access violations, which are then rethrown. U1 marshals the returned bool
	/// as one byte.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool includesBoundaries()
	{
		try
		{
			var result = Module1.bpgy(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setIncludesBoundaries([MarshalAs(UnmanagedType.U1)] bool includeBoundaries)
	{
		try
		{
			Module1.bpgx(*(long*)getWrappedClass().op_PointerDereference(), includeBoundaries);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool isInvertedToMatchOutside()
	{
		try
		{
			var result = Module1.bpgw(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setIsInvertedToMatchOutside([MarshalAs(UnmanagedType.U1)] bool invert)
	{
		try
		{
			Module1.bpgv(*(long*)getWrappedClass().op_PointerDereference(), invert);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
