/*
 * Handles the parallel-axis pick position the same way the overview-axis wrapper handles its own.
 * The native handle goes to Module1, and the enums are converted by number.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class ParallelAxisPickResultDetailsWrapper : global::LanviNia.TabPickResultDetailsWrapper, global::LanviNia.IParallelAxisPickResultDetails
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.ParallelAxisPickPosition getPosition()
		{
			global::LanviNia.ParallelAxisPickPosition result;
			try
			{
				global::drabevo.ParallelAxisPickPosition.type type = global::Module1.ParallelAxisPickResultDetails_getPosition(*(long*)base.getWrappedClass().op_PointerDereference());
				// Keeps this wrapper reachable until the native getter has returned, before its
				// result is converted.
				GC.KeepAlive(this);
				result = (ParallelAxisPickPosition)type;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setPosition(global::LanviNia.ParallelAxisPickPosition position)
		{
			try
			{
				// Position numbers outside the defined members pass through unchecked.
				global::Module1.ParallelAxisPickResultDetails_setPosition(*(long*)base.getWrappedClass().op_PointerDereference(), (global::drabevo.ParallelAxisPickPosition.type)position);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
