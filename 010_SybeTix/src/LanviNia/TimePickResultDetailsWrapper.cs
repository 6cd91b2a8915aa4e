/*
 * Gets and sets the tip position of native time pick result details, converting between the
 * managed TimeDataTipPosition enum and the native type by numeric value in both directions. Each
 * call passes the address read from the wrapped pointer to the matching native function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using LanviNia;
using SybeTix;
using System.Runtime.Versioning;

namespace LanviNia
{
	public class TimePickResultDetailsWrapper:PickResultDetailsWrapper,ITimePickResultDetails
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe TimeDataTipPosition getTipPosition()
		{
			drabevo.TimeDataTipPosition.type type;
			TimeDataTipPosition result;
			try
			{
				
				type = Module1.TimePickResultDetails_getTipPosition(*(long*)getWrappedClass().op_PointerDereference());
				GC.KeepAlive(this);
				result = (TimeDataTipPosition)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setTipPosition(TimeDataTipPosition tipPosition)
		{
			try
			{
				
				// The cast does not check that tipPosition is a defined member, so any numeric
				// value of the enum reaches the native setter.
				Module1.TimePickResultDetails_setTipPosition(*(long*)getWrappedClass().op_PointerDereference(), (drabevo.TimeDataTipPosition.type)tipPosition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
