/*
 * Tells whether the wrapped native item-move event has ended, by passing the event's handle to
 * Module1 and returning its bool.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class ItemMoveEventWrapper : global::LanviNia.ItemEventWrapper, global::LanviNia.IItemMoveEvent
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
					// The handle is the 64-bit value read at the wrapped pointer's target.
					bool flag = global::Module1.ItemMoveEvent_hasEnded(*(long*)base.getWrappedClass().op_PointerDereference());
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
