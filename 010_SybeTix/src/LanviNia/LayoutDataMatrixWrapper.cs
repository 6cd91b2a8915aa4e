/*
 * Reads two bool properties of a wrapped native layout, cell separator and matrix border. Each
 * adds a fixed offset to the native handle and reads the byte at the address Module1 returns.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class LayoutDataMatrixWrapper : global::LanviNia.LayoutWrapper, global::LanviNia.ILayoutDataMatrix
	{
		public virtual bool cellSeparator
		{
			[HandleProcessCorruptedStateExceptions]
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				unsafe
				{
					try
					{
						// The byte is read as signed and any nonzero value counts as true, so 1 or
						// -1 give true and only 0 gives false.
						bool flag = *(sbyte*)global::Module1.BoolPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 4256) != 0;
						result = flag;
					}
					catch (Exception)
					{
						throw;
					}
				}
				return result;
			}
		}

		public virtual bool matrixBorder
		{
			[HandleProcessCorruptedStateExceptions]
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				unsafe
				{
					try
					{
						bool flag = *(sbyte*)global::Module1.BoolPropertyValue(*(long*)base.getWrappedClass().op_PointerDereference() + 4456) != 0;
						result = flag;
					}
					catch (Exception)
					{
						throw;
					}
				}
				return result;
			}
		}
	}
}
