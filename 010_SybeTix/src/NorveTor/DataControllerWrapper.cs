/*
 * Answers two queries about a native object by dereferencing the pointer from getWrappedClass and
 * passing the pointed-to object to Module1 functions, rethrowing any exception.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class DataControllerWrapper : BIRDModelControllerWrapper, IDataController
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getNumberOfResults()
		{
			int result;
			try
			{
				result = Module1.bnvu(*getWrappedClass().op_PointerDereference());
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool hasIndependentResults()
		{
			byte result;
			try
			{
				bool flag = Module1.bnvt(*getWrappedClass().op_PointerDereference());
				// The round trip through a byte returns the same truth value that Module1.bnvt
				// gave.
				result = (flag ? ((byte)1) : ((byte)0));
				return result != 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
