/*
 * Wraps a native tooltip map controller held in a TooltipMapHandle and forwards queries and
 * commands about drive time and radial distance to Module1. Each forwarding method reads the
 * 64-bit value at the handle's pointer and passes it as the first argument. cleanup releases the
 * native object using the raw pointer and then clears the field, so it must be the last call: any
 * forwarding method used after it would dereference a null field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using commons;
using framework;
using platform;	
using BIRD;
using SybeTix;

using NorveTor;


namespace NorveTor
{
	/// <summary>
	/// C# wrapper for c++ class tooltips::TooltipMapController
	/// Wraps a c++ object and provides access through
	/// an interface.
	/// </summary>
	public class TooltipMapControllerWrapper : ITooltipMapController
	{
		protected TooltipMapHandle m_PortableObject;
		public TooltipMapHandle getWrappedClass()
		{
			return m_PortableObject;
		}


		public virtual unsafe void cleanup()
		{		
			// Copying the field to a local means the null test and the release act on the same
			// reference; once the field is cleared, a second cleanup does nothing.
			var p0 = m_PortableObject;
			if (p0 != null)
			{
				Module1.TooltipMapController_release(p0.op_PointerDereference());
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}


		/// <summary>
		/// Leaves m_PortableObject null, so a derived class must assign it before any forwarding
		/// method is used.
		/// </summary>
		protected TooltipMapControllerWrapper()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canDoDriveTime()
		{
			try
			{
				var result = Module1.TooltipMapController_canDoDriveTime(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool canDoDistanceSelections()
		{
			try
			{
				var result = Module1.TooltipMapController_canDoDistanceSelections(*(long*)m_PortableObject.op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void cancelDriveTime()
		{
			try
			{
				Module1.TooltipMapController_cancelDriveTime(*(long*)m_PortableObject.op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void doRadial(float distance, SybeTix.MapUnits units)
		{
			try
			{
				Module1.TooltipMapController_doRadial(*(long*)m_PortableObject.op_PointerDereference(), distance, units);
			 }
			catch (Exception e)
			{
				throw e;
			}
			GC.KeepAlive(this);

		}
	}
}
