/*
 * Tells whether a wrapped native item-resize event has ended, returning the bool from the Module1
 * call made with the event's handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class ItemResizedEventWrapper : global::LanviNia.ItemEventWrapper, global::LanviNia.IItemResizedEvent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool hasEnded()
		{
			bool result;
			unsafe
			{
				try
				{
					// The handle comes from reading 64 bits at the wrapped pointer.
					bool flag = global::Module1.ItemResizedEvent_hasEnded(*(long*)base.getWrappedClass().op_PointerDereference());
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
