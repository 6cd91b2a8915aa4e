/*
 * Reports a flag by passing the native object behind getWrappedClass to Module1.bnwg and returning
 * the result.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class DataDefinitionFilterControllerWrapper : DataDefinitionControllerWrapper, IDataDefinitionFilterController
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isSelectionFilterAvailable()
		{
			byte result;
			try
			{
				// A null getWrappedClass() result throws NullReferenceException here, and the
				// catch rethrows it.
				bool flag = Module1.bnwg(*getWrappedClass().op_PointerDereference());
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
