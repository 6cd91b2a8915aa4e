/*
 * Wraps a native link-add event. Callers read the from-node and to-node observation indexes and
 * accept or reject the link. Each method passes the event's native handle to a Module1 function.
 * The wrapper holds no state, so repeated or conflicting accept and reject calls are left entirely
 * to native code.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class LinkAddEventWrapper : global::SybeTix.PortableEventWrapper, global::LanviNia.ILinkAddEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getFromNodeObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.LinkAddEvent_getFromNodeObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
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
				int num = global::Module1.LinkAddEvent_getToNodeObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void accept()
		{
			try
			{
				global::Module1.LinkAddEvent_accept(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			// Keeps this wrapper reachable until the native accept call has returned.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void reject()
		{
			try
			{
				global::Module1.LinkAddEvent_reject(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
