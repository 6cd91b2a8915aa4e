/*
 * Reports whether a wrapped native tooltip event supports expand and collapse, by passing the
 * first 64-bit word behind the inherited handle's pointer to Module1.boyj.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
	public class TooltipEventWrapper : SybeTix.PortableEventWrapper, ITooltipEvent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool supportsExpandCollapse()
		{
			byte b;
			try
			{
				byte b2 = (Module1.boyj(*(long*)getWrappedClass().op_PointerDereference()) ? ((byte)1) : ((byte)0));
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
