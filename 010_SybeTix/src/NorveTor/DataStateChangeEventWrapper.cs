/*
 * Reports whether a wrapped native event has a structure change by passing the first 64-bit word
 * behind the inherited handle's pointer to Module1.bnxa.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class DataStateChangeEventWrapper : SybeTix.PortableEventWrapper, IDataStateChangeEvent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getStructureChanged()
		{
			byte b;
			try
			{
				// The native bool becomes 1 or 0 here and is compared with zero on return.
				byte b2 = (Module1.bnxa(*(long*)getWrappedClass().op_PointerDereference()) ? ((byte)1) : ((byte)0));
				b = b2;
			}
			catch (Exception e)
			{
				throw e;
			}
			return b != 0;
		}
	}
}
