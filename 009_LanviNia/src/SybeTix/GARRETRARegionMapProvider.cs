/*
 * Exposes two fixed integer codes as read-only properties and creates a region map provider
 * through the factory. The result is typed as ISASRegionMapProvider, or null on a mismatch.
 */
using GTL_Managed_Windows_Interfaces;

namespace SybeTix
{

    
	public static class GARRETRARegionMapProvider
	{

		public static System.Int32 REGIONS_RECEIVED 
		{ 
			get { return 10047; } 
		}

		public static System.Int32 REGIONS_REQUESTED 
		{ 
			get { return 10048; } 
		}


		public static ISASRegionMapProvider create( )
		{
			return ManagedObjectFactory.Create("SybeTix.GARRETRARegionMapProviderWrapper",  new System.Type[0], null) as ISASRegionMapProvider;
			

		}


	}
}
