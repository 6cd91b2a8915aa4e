/*
 * Exposes two boolean flags of a native object, each read by dereferencing the pointer from
 * getWrappedClass and passing the object to a Module1 function (bnwk or bnwj).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class DataDefinitionFilterInfoWrapper : BIRDModelWrapper, IDataDefinitionFilterInfo
	{
		/// <summary>
		/// On .NET Framework, the attribute lets the catch block also receive corrupted-state
		/// exceptions from the native call; each one is rethrown.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isReadOnly()
		{
			byte result;
			try
			{
				bool flag = Module1.bnwk(*getWrappedClass().op_PointerDereference());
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
		public virtual unsafe bool hasCASResource()
		{
			byte result;
			try
			{
				bool flag = Module1.bnwj(*getWrappedClass().op_PointerDereference());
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
