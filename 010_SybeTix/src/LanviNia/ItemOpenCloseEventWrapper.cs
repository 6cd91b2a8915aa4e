/*
 * Reads and writes the open flag of a wrapped native item open/close event. Both accessors pass
 * the event's native handle to Module1, and the bool crosses as a single byte in each direction.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class ItemOpenCloseEventWrapper : global::LanviNia.ItemEventWrapper, global::LanviNia.IItemOpenCloseEvent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool getOpen()
		{
			bool result;
			unsafe
			{
				try
				{
					bool flag = global::Module1.ItemOpenCloseEvent_getOpen(*(long*)base.getWrappedClass().op_PointerDereference());
					result = flag;
				}
				catch (Exception)
				{
					throw;
				}
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual void setOpen([MarshalAs(UnmanagedType.U1)] bool isOpen)
		{
			unsafe
			{
				try
				{
					global::Module1.ItemOpenCloseEvent_setOpen(*(long*)base.getWrappedClass().op_PointerDereference(), isOpen);
				}
				catch (Exception)
				{
					throw;
				}
			}
			// Keeps this wrapper reachable until the native setter has returned, so it cannot be
			// collected while its handle is in use.
			GC.KeepAlive(this);
		}
	}
}
