/*
 * Gets and sets the operator and the whitespace flag of a natively held binary relational
 * expression. Each call passes the long read from the start of the base wrapper's pointer to a
 * Module1 function. The setters keep the wrapper alive until the native call finishes.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class BinaryRelationalExpressionWrapper : ExpressionWrapper, IBinaryRelationalExpression
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe BinaryRelationalOperator getOperator()
	{
		try
		{
			// The native value arrives as commons.BinaryRelationalOperator.type and is cast by
			// number to SybeTix.BinaryRelationalOperator. Both enums must therefore share numeric
			// values, and a value with no matching name passes through unchecked.
			commons.BinaryRelationalOperator.type oper = Module1.bphj(*(long*)getWrappedClass().op_PointerDereference());
			BinaryRelationalOperator @operator = (SybeTix.BinaryRelationalOperator)oper;
			BinaryRelationalOperator result = @operator;
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setOperator(BinaryRelationalOperator oper)
	{
		try
		{
			Module1.bphi(*(long*)getWrappedClass().op_PointerDereference(), oper);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool ignoreSurroundingWhitespace()
	{
		try
		{
			var result = Module1.bphh(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setIgnoreSurroundingWhitespace([MarshalAs(UnmanagedType.U1)] bool ignore)
	{
		try
		{
			Module1.bphg(*(long*)getWrappedClass().op_PointerDereference(), ignore);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
