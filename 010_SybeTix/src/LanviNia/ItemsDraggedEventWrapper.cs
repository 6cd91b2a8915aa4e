/*
 * Wraps a native items-dragged event. Callers can read or change the drop-target observation
 * index, accept the target item, reject, and ask whether the target was accepted. Each method
 * reads the event's native handle from the wrapped class and passes it to a Module1 function of
 * the same stem. This wrapper keeps no state of its own, so targetItemAccepted reflects only what
 * native code reports.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class ItemsDraggedEventWrapper : global::SybeTix.PortableEventWrapper, global::LanviNia.IItemsDraggedEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getDropTargetItemObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.ItemsDraggedEvent_getDropTargetItemObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setDropTargetItemObservationIndex(int dropTargetItemObservationIndex)
		{
			try
			{
				global::Module1.ItemsDraggedEvent_setDropTargetItemObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference(), dropTargetItemObservationIndex);
			}
			catch (Exception)
			{
				throw;
			}
			// The setter and the accept and reject actions keep this wrapper reachable until their
			// native call returns.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void acceptTargetItem()
		{
			try
			{
				global::Module1.ItemsDraggedEvent_acceptTargetItem(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void reject()
		{
			try
			{
				global::Module1.ItemsDraggedEvent_reject(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool targetItemAccepted()
		{
			bool result;
			unsafe
			{
				try
				{
					// Returns the native answer directly; nothing is cached from earlier accept or
					// reject calls.
					bool flag = global::Module1.ItemsDraggedEvent_targetItemAccepted(*(long*)base.getWrappedClass().op_PointerDereference());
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
