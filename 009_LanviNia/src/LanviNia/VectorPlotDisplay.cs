/*
 * Gives static entry points that obtain IVectorPlotDisplay objects from ManagedObjectFactory. Each
 * one either constructs the wrapper type named by the string or calls one of its static methods by
 * name. Each result is cast with as, so an object of the wrong type comes back as null.
 */
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{

    
	public static class VectorPlotDisplay
	{

		public static IVectorPlotDisplay create( )
		{
			return ManagedObjectFactory.Create("LanviNia.VectorPlotDisplayWrapper",  new System.Type[0], null) as IVectorPlotDisplay;
			

		}

		public static IVectorPlotDisplay create( string displayString )
		{
			// The one-element type array selects the wrapper constructor that takes a single
			// string.
			return ManagedObjectFactory.Create("LanviNia.VectorPlotDisplayWrapper",  new[] { typeof(string) } , displayString ) as IVectorPlotDisplay;
			

		}

		public static IVectorPlotDisplay createSTANDARD( )
		{
			return ManagedObjectFactory.CallStaticMethod("LanviNia.VectorPlotDisplayWrapper", "static_createSTANDARD",  new System.Type[0], null) as IVectorPlotDisplay;
			

		}

		public static IVectorPlotDisplay createALL( )
		{
			return ManagedObjectFactory.CallStaticMethod("LanviNia.VectorPlotDisplayWrapper", "static_createALL",  new System.Type[0], null) as IVectorPlotDisplay;
			

		}

		public static IVectorPlotDisplay getValueFromString( string value, IVectorPlotDisplay defaultValue )
		{
			// The types are listed in the same order as value and defaultValue so that the factory
			// can resolve static_getValueFromString.
			return ManagedObjectFactory.CallStaticMethod("LanviNia.VectorPlotDisplayWrapper", "static_getValueFromString",  new[] { typeof(string), typeof(IVectorPlotDisplay) } , value, defaultValue) as IVectorPlotDisplay;
			

		}


	}
}
