/*
 * Answers two boolean queries about a native object, each by dereferencing the pointer from
 * getWrappedClass and passing the object to a Module1 function.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class ResultControllerWrapper : BIRDModelControllerWrapper, IResultController
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isProcessingData()
		{
			byte result;
			try
			{
				bool flag = Module1.borm(*getWrappedClass().op_PointerDereference());
				// The flag is narrowed to a byte and compared with zero, which yields the same
				// value that Module1.borm returned.
				result = (flag ? ((byte)1) : ((byte)0));
				return result != 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isDataEmbedded()
		{
			byte result;
			try
			{
				bool flag = Module1.borl(*getWrappedClass().op_PointerDereference());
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
