/*
 * Forwards getCountryList to the native routine bpvo, passing the wrapped object's first 64-bit
 * word. It returns nothing to the caller, and the handle comes from the EventDispatcherWrapper
 * base.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class EsriGeoEnrichmentServicesWrapper : EventDispatcherWrapper, IEsriGeoEnrichmentServices
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void getCountryList()
		{
			try
			{
				Module1.bpvo(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
