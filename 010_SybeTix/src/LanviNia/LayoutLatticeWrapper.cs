/*
 * Returns the effective row and column counts of a wrapped native lattice by passing its handle to
 * Module1. The two getters are independent and keep no state.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class LayoutLatticeWrapper : global::LanviNia.LayoutWrapper, global::LanviNia.ILayoutLattice
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getEffectiveNumRows()
		{
			int result;
			try
			{
				int num = global::Module1.LayoutLattice_getEffectiveNumRows(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getEffectiveNumColumns()
		{
			int result;
			try
			{
				// The int comes back from native code unchanged.
				int num = global::Module1.LayoutLattice_getEffectiveNumColumns(*(long*)base.getWrappedClass().op_PointerDereference());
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
