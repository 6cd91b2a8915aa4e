/*
 * Sets and reads an integer answer on a native choice object. Both methods pass the native address
 * taken from the wrapped pointer, and the value travels as a plain int in either direction with no
 * conversion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_vav_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_vav_Interfaces
{
	public class ReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoiceWrapper:ReportViewerNLUInterpretationChooseFromIntegerContiguousRangeChoiceWrapper,IReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoice
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setAnswer(int answer)
		{
			try
			{
				
				// The wrapper does not check answer against any bounds, so every int value is
				// forwarded as it is.
				Module1.ChooseOneIntegerFromRangeChoice_setAnswer(*(long*)getWrappedClass().op_PointerDereference(), answer);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getAnswer()
		{
			int result;
			try
			{
				
				result = Module1.ChooseOneIntegerFromRangeChoice_getAnswer(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
