/*
 * Exposes two credit calculations from a native map utilities object. Each one reads the first
 * 64-bit word of the wrapped block and forwards it, together with the caller's counts, to Module1.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

public class MapUtilitiesWrapper : EventDispatcherWrapper, IMapUtilities
{
	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe float calculateGeocodeCredits(int numObs)
	{
		try
		{
			// numObs is passed through unchecked, so zero or negative counts reach the native
			// calculation as given.
			float result = Module1.CalculateGeocodeCredits(*(long*)getWrappedClass().op_PointerDereference(), numObs);
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe float calculateGeoEnrichmentCredits(int numObs, int numVariables)
	{
		try
		{
			float result = Module1.CalculateGeoEnrichmentCredits(*(long*)getWrappedClass().op_PointerDereference(), numObs, numVariables);
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
