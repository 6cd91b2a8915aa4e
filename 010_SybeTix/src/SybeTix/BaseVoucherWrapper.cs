/*
 * Returns the integer that Module1.bpgr computes from the native object behind getWrappedClass,
 * rethrowing any exception.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class BaseVoucherWrapper : EventDispatcherWrapper, IBaseVoucher
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getType()
		{
			int result;
			try
			{
				result = Module1.bpgr(*getWrappedClass().op_PointerDereference());
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
