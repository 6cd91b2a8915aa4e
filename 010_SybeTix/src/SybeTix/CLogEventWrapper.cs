/*
 * Reads the level of a natively held log event. It casts the commons.CLogSectionTypes.type value
 * to SybeTix.CLogSectionTypes by number, so the two enums must agree value for value.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class CLogEventWrapper : PortableEventWrapper, ICLogEvent
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe CLogSectionTypes getLevel()
	{
		try
		{
			commons.CLogSectionTypes.type commonsSection = Module1.bphu(*(long*)getWrappedClass().op_PointerDereference());
			CLogSectionTypes logSection = (SybeTix.CLogSectionTypes)commonsSection;
			CLogSectionTypes result = logSection;
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
