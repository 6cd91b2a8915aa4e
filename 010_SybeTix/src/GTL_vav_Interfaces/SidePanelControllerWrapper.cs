/*
 * Forwards commands and one query to a native side panel controller. exitHiddenSection,
 * requestComments and requestAlerts each send the native address to a matching native function,
 * and getLevel returns the controller's level as a managed enum. The commands end with
 * GC.KeepAlive, so this wrapper cannot be collected while its native call is still running.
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
	public class SidePanelControllerWrapper:EventDispatcherWrapper,ISidePanelController
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void exitHiddenSection()
		{
			try
			{
				
				Module1.SidePanelController_exitHiddenSection(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe SidePanelControllerLevel getLevel()
		{
			vav.SidePanelControllerLevel.type type;
			SidePanelControllerLevel result;
			try
			{
				
				type = Module1.SidePanelController_getLevel(*(long*)getWrappedClass().op_PointerDereference());
				// The cast keeps the underlying number, so SidePanelControllerLevel must mirror
				// the native level type's values. A native value with no managed member still
				// passes through as an undefined enum value.
				result = (SidePanelControllerLevel)type;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void requestComments()
		{
			try
			{
				
				Module1.SidePanelController_requestComments(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void requestAlerts()
		{
			try
			{
				
				Module1.SidePanelController_requestAlerts(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
