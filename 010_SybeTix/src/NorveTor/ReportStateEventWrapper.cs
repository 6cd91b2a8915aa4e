/*
 * Reads the 64-bit value at the start of the wrapped native object, passes it to Module1.boqx and
 * casts the result from the BIRD enum into the GARRETRAReportStateType that callers see.
 */
using System;
using System.Runtime.ExceptionServices;
using SybeTix;

namespace NorveTor
{
	public class ReportStateEventWrapper : PortableEventWrapper, IReportStateEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe GARRETRAReportStateType getReportStateType()
		{
			try
			{
				BIRD.GARRETRAReportStateType.type reportStateType = global::Module1.boqx(*(long*)getWrappedClass().op_PointerDereference());
				return (GARRETRAReportStateType)reportStateType;
			}
			catch (Exception ex)
			{
				// Exceptions are not handled here; they are rethrown to the caller.
				throw ex;
			}
		}
	}
}
