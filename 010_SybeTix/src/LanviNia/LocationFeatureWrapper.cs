/*
 * Exposes a native location feature through ILocationFeature by forwarding each call to a matching
 * Module1 function. Every method gets the handle from the base class's getWrappedClass, reads the
 * 64-bit value stored at the address that handle points to, and passes that value as the first
 * argument, followed by any parameters. Results come back unchanged, and an exception raised
 * during the call is caught and thrown again to the caller. The class keeps no state of its own,
 * so any required call order comes from the native object.
 */
using System;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using commons;
using framework;
using platform;	
using SybeTix;
using LanviNia; 
 

namespace LanviNia
{
	/// <summary>
	/// Interface wrapper for an instance of c++ drabevo::LocationFeature
	/// Wraps the instance pointer in a LocationFeatureWrapper object
	/// which calls a collection of global functions that 
	/// access the properties and methods of drabevo::LocationFeature
	/// properties and methods.
	/// </summary>
	public class LocationFeatureWrapper : EventDispatcherWrapper, ILocationFeature
	{

		/// <summary>
		/// The attribute lets the catch below receive corrupted-state exceptions, such as access
		/// violations, on .NET Framework; they still reach the caller because the catch throws them
		/// again.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe int getColor()
		{
			try
			{
				var result = Module1.LocationFeature_getColor(*(long*)getWrappedClass().op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw  e;
			}


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isSelected()
		{
			try
			{
				var result = Module1.LocationFeature_isSelected(*(long*)getWrappedClass().op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw  e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setVisible([MarshalAs(UnmanagedType.U1)] bool isVisible)
		{
			try
			{
				Module1.LocationFeature_setVisible(*(long*)getWrappedClass().op_PointerDereference(), isVisible);
			 }
			catch (Exception e)
			{
				throw  e;
			}
			// Keeps this wrapper, and through it the handle, reachable until the native call has
			// returned, so the handle's finalizer cannot run during the call.
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isVisible()
		{
			try
			{
				var result = Module1.LocationFeature_isVisible(*(long*)getWrappedClass().op_PointerDereference());
				return result;
			 }
			catch (Exception e)
			{
				throw  e;
			}


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void setAddressFromReverseGeocode()
		{
			try
			{
				Module1.LocationFeature_setAddressFromReverseGeocode(*(long*)getWrappedClass().op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw  e;
			}
			GC.KeepAlive(this);


		}

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void clearSearch()
		{
			try
			{
				Module1.LocationFeature_clearSearch(*(long*)getWrappedClass().op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw  e;
			}
			GC.KeepAlive(this);


		}
	}
}
