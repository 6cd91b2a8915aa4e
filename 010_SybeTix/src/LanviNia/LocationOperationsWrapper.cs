/*
 * Wraps a native location-operations object. It forwards feature clearing and visibility, location
 * listening, search clearing, search and reverse-geocode cancellation, and capability queries to
 * Module1. Each method reads the native handle from the wrapped class and passes it first,
 * followed by any arguments. The void methods then call GC.KeepAlive so this wrapper outlives the
 * native call, and bools cross in both directions as single bytes.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace LanviNia
{
	public class LocationOperationsWrapper : global::SybeTix.EventDispatcherWrapper, global::LanviNia.ILocationOperations
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void clearAllFeatures()
		{
			try
			{
				global::Module1.LocationOperations_clearAllFeatures(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void listenForLocation([MarshalAs(UnmanagedType.U1)] bool shouldListen)
		{
			try
			{
				// shouldListen is passed through as given. Calling again with the same value
				// repeats the native call, since nothing is tracked here.
				global::Module1.LocationOperations_listenForLocation(*(long*)base.getWrappedClass().op_PointerDereference(), shouldListen);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool canDoGeographicSelections()
		{
			bool result;
			unsafe
			{
				try
				{
					// canDoGeographicSelections and canDoSearch each query native code afresh on
					// every call; nothing is cached.
					bool flag = global::Module1.LocationOperations_canDoGeographicSelections(*(long*)base.getWrappedClass().op_PointerDereference());
					result = flag;
				}
				catch (Exception)
				{
					throw;
				}
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setAllFeaturesVisible([MarshalAs(UnmanagedType.U1)] bool isVisible)
		{
			try
			{
				global::Module1.LocationOperations_setAllFeaturesVisible(*(long*)base.getWrappedClass().op_PointerDereference(), isVisible);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual float getMaximumBufferDistance(global::SybeTix.RoutingMode mode, global::SybeTix.MapUnits units)
		{
			float result;
			try
			{
				// mode and units are handed to native code as the managed SybeTix enum values,
				// without conversion.
				float num = global::Module1.LocationOperations_getMaximumBufferDistance(*(long*)base.getWrappedClass().op_PointerDereference(), mode, units);
				result = num;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool canDoSearch()
		{
			bool result;
			unsafe
			{
				try
				{
					bool flag = global::Module1.LocationOperations_canDoSearch(*(long*)base.getWrappedClass().op_PointerDereference());
					result = flag;
				}
				catch (Exception)
				{
					throw;
				}
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void clearSearch()
		{
			try
			{
				// The second argument is fixed at true, so callers of this wrapper cannot pass
				// false.
				global::Module1.LocationOperations_clearSearch(*(long*)base.getWrappedClass().op_PointerDereference(), true);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void cancelSearch()
		{
			try
			{
				// Cancelling a search is a separate native call from clearSearch; this wrapper
				// does not chain the two.
				global::Module1.LocationOperations_cancelSearch(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void cancelReverseGeocode()
		{
			try
			{
				// Only the handle is passed; nothing identifies which reverse-geocode request to
				// cancel.
				global::Module1.LocationOperations_cancelReverseGeocode(*(long*)base.getWrappedClass().op_PointerDereference());
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
