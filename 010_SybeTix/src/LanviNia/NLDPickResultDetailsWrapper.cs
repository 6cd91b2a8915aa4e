/*
 * Gets and sets the detail type of a wrapped native pick result. It converts between the managed
 * LanviNia enum and the native drabevo enum by numeric cast in each direction.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;
namespace LanviNia
{
	public class NLDPickResultDetailsWrapper : global::SybeTix.PickResultDetailsWrapper, global::LanviNia.INLDPickResultDetails
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.NLDPickResultDetailsType getDetailType()
		{
			global::LanviNia.NLDPickResultDetailsType result;
			try
			{
				global::drabevo.NLDPickResultDetailsType.type type = global::Module1.NLDPickResultDetails_getDetailType(*(long*)base.getWrappedClass().op_PointerDereference());
				// GC.KeepAlive comes before the cast, so this wrapper stays reachable through the
				// native call.
				GC.KeepAlive(this);
				result = (NLDPickResultDetailsType)type;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setDetailType(global::LanviNia.NLDPickResultDetailsType detailType)
		{
			try
			{
				// Any detailType value, defined or not, reaches native code as its raw number.
				global::Module1.NLDPickResultDetails_setDetailType(*(long*)base.getWrappedClass().op_PointerDereference(), (global::drabevo.NLDPickResultDetailsType.type)detailType);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
