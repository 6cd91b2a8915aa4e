/*
 * Gets a pin's type from native code and casts the native drabevo MapPinType to the managed
 * LanviNia one by number.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class PinWrapper : global::LanviNia.LocationFeatureWrapper, global::LanviNia.IPin
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.MapPinType getType()
		{
			global::drabevo.MapPinType.type mapPinType;
			global::LanviNia.MapPinType result;
			try
			{
				mapPinType = global::Module1.Pin_getType(*(long*)base.getWrappedClass().op_PointerDereference());
				// A native number with no matching managed member still casts without error.
				result = (global::LanviNia.MapPinType)mapPinType;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}
	}
}
