/*
 * Gets and sets the old and new parent observation indexes of a wrapped native parent-changed
 * event. Each accessor takes the native handle from the wrapped class and passes it, with any
 * value, to a matching Module1 function. The ints cross unchanged, and nothing here checks their
 * range.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class ItemParentChangedEventWrapper : global::LanviNia.ItemEventWrapper, global::LanviNia.IItemParentChangedEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getNewParentObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.ItemParentChangedEvent_getNewParentObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setNewParentObservationIndex(int newParentObsIndex)
		{
			try
			{
				// Any int given, including a negative one, reaches native code as is.
				global::Module1.ItemParentChangedEvent_setNewParentObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference(), newParentObsIndex);
			}
			catch (Exception)
			{
				throw;
			}
			// Holds this wrapper alive past the native call, so its handle stays valid for the
			// whole call.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual int getOldParentObservationIndex()
		{
			int result;
			try
			{
				int num = global::Module1.ItemParentChangedEvent_getOldParentObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setOldParentObservationIndex(int oldParentObsIndex)
		{
			try
			{
				global::Module1.ItemParentChangedEvent_setOldParentObservationIndex(*(long*)base.getWrappedClass().op_PointerDereference(), oldParentObsIndex);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
