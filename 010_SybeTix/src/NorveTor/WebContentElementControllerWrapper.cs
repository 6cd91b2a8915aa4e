using System;

using System.Runtime.ExceptionServices;

using commons;
using framework;
using platform;	
using NorveTor;
using SybeTix; 
 

namespace NorveTor
{
	/// <summary>
	/// Interface wrapper for an instance of c++ BIRD::WebContentElementController
	/// Wraps the instance pointer in a WebContentElementControllerWrapper object
	/// which calls a collection of global functions that 
	/// access the properties and methods of BIRD::WebContentElementController
	/// properties and methods.
	/// </summary>
	public class WebContentElementControllerWrapper : DataVisualElementControllerWrapper, IWebContentElementController
	{

		[HandleProcessCorruptedStateExceptions]

		public virtual unsafe void dispatchSelectEvent()
		{
			try
			{
				// The pointer comes from the base controller wrapper's handle and is read as a
				// 64-bit value.
				Module1.WebContentElementController_dispatchSelectEvent(*(long*)getWrappedClass().op_PointerDereference());
			 }
			catch (Exception e)
			{
				throw  e;
			}
			// Keeps this wrapper alive until the dispatch call has returned.
			GC.KeepAlive(this);


		}
	}
}
