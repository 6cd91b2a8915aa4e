/*
 * Drives a native report session from managed code. It reads and sets the auto-save settings,
 * saves or resets the primary state, opens, saves and closes the report, and cancels printing.
 * Each method takes the native object's address from the wrapped pointer and forwards it to one
 * native function, so all state lives on the native side and nothing is cached here. The boolean
 * queries are separate calls: no method here checks one before running another, so any required
 * order is up to the caller. Methods that return nothing end with GC.KeepAlive so the wrapper is
 * not collected while its native call runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GTL_vav_Interfaces;
using SybeTix;
using System.Runtime.Versioning;

namespace GTL_vav_Interfaces
{
	public class ReportSessionWrapper:EventDispatcherWrapper,IReportSession
	{
		/// <summary>
		/// On .NET Framework this attribute lets the catch block below see corrupted-state
		/// exceptions, such as an access violation inside the native call, and that block then
		/// throws them on to the caller.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getAutoSavePrimaryState()
		{
			bool result;
			try
			{
				
				result = (Module1.ReportSession_getAutoSavePrimaryState(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		/// <summary>
		/// The U1 marshaling passes the flag as a single byte, matching the one-byte return used by
		/// getAutoSavePrimaryState.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setAutoSavePrimaryState([MarshalAs(UnmanagedType.U1)] bool autoSavePrimaryState)
		{
			try
			{
				
				Module1.ReportSession_setAutoSavePrimaryState(*(long*)getWrappedClass().op_PointerDereference(), autoSavePrimaryState);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			// Placed after the try, GC.KeepAlive keeps this wrapper reachable until the native
			// setter has returned.
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getAutoSaveIntervalInSeconds()
		{
			double result;
			try
			{
				
				double num = Module1.ReportSession_getAutoSaveIntervalInSeconds(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setAutoSaveIntervalInSeconds(double autoSaveIntervalInSeconds)
		{
			try
			{
				
				Module1.ReportSession_setAutoSaveIntervalInSeconds(*(long*)getWrappedClass().op_PointerDereference(), autoSaveIntervalInSeconds);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void savePrimaryState()
		{
			try
			{
				
				Module1.ReportSession_savePrimaryState(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void resetPrimaryStateToDefault()
		{
			try
			{
				
				Module1.ReportSession_resetPrimaryStateToDefault(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canSaveState()
		{
			bool result;
			try
			{
				
				result = (Module1.ReportSession_canSaveState(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canResetState()
		{
			bool result;
			try
			{
				
				result = (Module1.ReportSession_canResetState(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool hasPrimaryStateChangedSinceLastSave()
		{
			bool result;
			try
			{
				
				// The result is not cached; each call queries the native session afresh.
				result = (Module1.ReportSession_hasPrimaryStateChangedSinceLastSave(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canSaveReport()
		{
			bool result;
			try
			{
				
				result = (Module1.ReportSession_canSaveReport(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void saveReport()
		{
			try
			{
				
				// saveReport does not consult canSaveReport itself, so a caller that needs that
				// check must make it first.
				Module1.ReportSession_saveReport(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void openReport()
		{
			try
			{
				
				// The second argument is always true here, so callers of openReport cannot pass
				// any other value for it.
				Module1.ReportSession_openReport(*(long*)getWrappedClass().op_PointerDereference(), true);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void closeReport()
		{
			try
			{
				
				Module1.ReportSession_closeReport(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isReportOpen()
		{
			bool result;
			try
			{
				
				result = (Module1.ReportSession_isReportOpen(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void cancelPrinting()
		{
			try
			{
				
				// The wrapper checks nothing before this call and forwards the request whatever
				// state the session is in.
				Module1.ReportSession_cancelPrinting(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
