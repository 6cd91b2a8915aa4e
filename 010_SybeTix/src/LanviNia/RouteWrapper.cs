/*
 * Reads and sets whether a native route shows its arrow, and resets the route, each time passing
 * the address read from the wrapped pointer to a matching native function. The setter and reset
 * end with GC.KeepAlive, so this wrapper stays reachable while the native call uses that address.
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
	public class RouteWrapper:LocationFeatureWrapper,IRoute
	{
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getArrowEnabled()
		{
			bool result;
			try
			{
				
				result = (Module1.Route_getArrowEnabled(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setArrowEnabled([MarshalAs(UnmanagedType.U1)] bool arrowEnabled)
		{
			try
			{
				
				// arrowEnabled is marshaled as one byte, the same U1 form used for the getter's
				// return value.
				Module1.Route_setArrowEnabled(*(long*)getWrappedClass().op_PointerDereference(), arrowEnabled);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void reset()
		{
			try
			{
				
				Module1.Route_reset(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch(Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
