/*
 * Reports whether the wrapped native sort descriptor sorts ascending: the address behind the
 * wrapped pointer is read as a 64-bit value and passed to the native getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_transport_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_transport_Interfaces
{
	public class SortDescriptorWrapper:EventDispatcherWrapper,ISortDescriptor
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getAscending()
		{
			bool result;
			try
			{
				
				// Any exception from this native call, including a corrupted-state one that the
				// attribute lets this catch block see, is thrown on to the caller.
				result = (Module1.SortDescriptor_getAscending(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
