/*
 * Gets and sets the overview-axis pick position of a wrapped native pick result, converting
 * between the LanviNia and drabevo enums by numeric cast. Both the getter and the setter keep this
 * wrapper alive across the native call.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class OverviewAxisPickResultDetailsWrapper : global::LanviNia.TabPickResultDetailsWrapper, global::LanviNia.IOverviewAxisPickResultDetails
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.OverviewAxisPickPosition getPosition()
		{
			global::LanviNia.OverviewAxisPickPosition result;
			try
			{
				global::drabevo.OverviewAxisPickPosition.type type = global::Module1.OverviewAxisPickResultDetails_getPosition(*(long*)base.getWrappedClass().op_PointerDereference());
				GC.KeepAlive(this);
				result = (global::LanviNia.OverviewAxisPickPosition)type;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setPosition(global::LanviNia.OverviewAxisPickPosition position)
		{
			try
			{
				// The position is sent as its number, with no check that it names a defined
				// member.
				global::Module1.OverviewAxisPickResultDetails_setPosition(*(long*)base.getWrappedClass().op_PointerDereference(), (global::drabevo.OverviewAxisPickPosition.type)position);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
