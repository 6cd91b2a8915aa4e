/*
 * Returns the row and column counts of a wrapped native lattice-operations object, each through a
 * Module1 call made with the object's native handle.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class LayoutLatticeOperationsWrapper : global::LanviNia.LayoutOperationsWrapper, global::LanviNia.ILayoutLatticeOperations
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getRowCount()
		{
			int result;
			try
			{
				// The count is returned as native code gives it; no check for zero or negative
				// values happens here.
				int num = global::Module1.LayoutLatticeOperations_getRowCount(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getColumnCount()
		{
			int result;
			try
			{
				int num = global::Module1.LayoutLatticeOperations_getColumnCount(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}
	}
}
