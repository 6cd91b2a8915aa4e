/*
 * Wraps a native link-move event. It exposes the observation indexes of the link, the related
 * node, the from-node and the to-node, plus one accept method that takes the decision as a bool.
 * Every call passes the event's native handle to Module1, and the wrapper stores nothing between
 * calls.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class LinkMoveEventWrapper : global::SybeTix.PortableEventWrapper, global::LanviNia.ILinkMoveEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void accept([MarshalAs(UnmanagedType.U1)] bool value)
		{
			try
			{
				// The add event uses separate accept and reject calls, but here one call carries
				// the decision, with value marshalled as one byte.
				global::Module1.LinkMoveEvent_accept(*(long*)base.getWrappedClass().op_PointerDereference(), value);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getLinkObservationIndex()
		{
			int result;
			try
			{
				// Each index getter returns the native int unchanged, with no range check for
				// negative values.
				int num = global::Module1.LinkMoveEvent_getLinkObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getRelatedNodeObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.LinkMoveEvent_getRelatedNodeObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getFromNodeObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.LinkMoveEvent_getFromNodeObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getToNodeObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.LinkMoveEvent_getToNodeObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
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
