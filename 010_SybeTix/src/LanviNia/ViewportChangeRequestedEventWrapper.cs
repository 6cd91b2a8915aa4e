/*
 * Wraps a native viewport change request event so managed handlers can ask whether the gesture is
 * complete and then accept or ignore the request. Each method forwards the native address from the
 * wrapped pointer. accept and ignore end with GC.KeepAlive, so the wrapper stays reachable until
 * the native call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Forms.Integration;
using LanviNia;
using SybeTix;
using System.Runtime.Versioning;

namespace LanviNia
{
	public class ViewportChangeRequestedEventWrapper:PortableEventWrapper,IViewportChangeRequestedEvent
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isGestureComplete()
		{
			bool result;
			try
			{
				
				result = (Module1.ViewportChangeRequestedEvent_isGestureComplete(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void accept()
		{
			try
			{
				
				// Nothing here stops a caller from calling both accept and ignore; what that does
				// is decided natively.
				Module1.ViewportChangeRequestedEvent_accept(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void ignore()
		{
			try
			{
				
				Module1.ViewportChangeRequestedEvent_ignore(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
