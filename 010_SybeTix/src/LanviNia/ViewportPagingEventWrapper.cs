/*
 * Reads the values carried by a native viewport paging event: x, y, width and height as doubles,
 * and a flag for whether unbounded data is used. Each getter passes the address read from the
 * wrapped pointer to its own native function and returns the result unchanged, so no unit
 * conversion or validation happens here. The four doubles come from separate native calls, so
 * reading all of them crosses into native code four times.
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
	public class ViewportPagingEventWrapper:PortableEventWrapper,IViewportPagingEvent
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getX()
		{
			double result;
			try
			{
				
				double num = Module1.ViewportPagingEvent_getX(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getY()
		{
			double result;
			try
			{
				
				double num = Module1.ViewportPagingEvent_getY(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getWidth()
		{
			double result;
			try
			{
				
				double num = Module1.ViewportPagingEvent_getWidth(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe double getHeight()
		{
			double result;
			try
			{
				
				double num = Module1.ViewportPagingEvent_getHeight(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
		
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool getUseUnboundedData()
		{
			bool result;
			try
			{
				
				// The flag comes back as a one-byte value under U1 marshaling and is normalized to
				// true or false.
				result = (Module1.ViewportPagingEvent_getUseUnboundedData(*(long*)getWrappedClass().op_PointerDereference()) ? true : false);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
