/*
 * Exposes a native report status tracker to managed callers. getCurrentValue reads the native
 * object's address through the wrapped pointer, asks the native side for the current status and
 * converts it to the managed ReportStatus enum.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_transport_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_transport_Interfaces
{
	public class ReportStatusTrackerWrapper:AbstractTrackerWrapper,IReportStatusTracker
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe ReportStatus getCurrentValue()
		{
			transport.ReportStatus.type type;
			ReportStatus result;
			try
			{
				
				type = Module1.ReportStatusTracker_getCurrentValue(*(long*)getWrappedClass().op_PointerDereference());
				// The cast keeps the underlying number, so ReportStatus must keep the same numeric
				// values as the native status type.
				result = (ReportStatus)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
