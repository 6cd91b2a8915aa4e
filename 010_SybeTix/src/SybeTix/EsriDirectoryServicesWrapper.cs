/*
 * Forwards queryServices to the native routine bpvg, passing the wrapped object's first 64-bit
 * word, with no arguments and no result. The handle comes from the EventDispatcherWrapper base.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class EsriDirectoryServicesWrapper : EventDispatcherWrapper, IEsriDirectoryServices
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void queryServices()
		{
			try
			{
				Module1.bpvg(*(long*)getWrappedClass().op_PointerDereference());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
