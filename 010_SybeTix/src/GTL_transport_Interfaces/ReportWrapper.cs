/*
 * Answers whether the wrapped native report is transient by passing the native object's address to
 * a native query and returning its answer as a managed bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_transport_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_transport_Interfaces
{
	public class ReportWrapper:BaseReportWrapper,IReport
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isTransient()
		{
			bool result;
			try
			{
				
				// The conditional turns the native result into a plain true or false, and the U1
				// return marshaling hands that back as one byte.
				result = (Module1.Report_isTransient(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
	}
}
