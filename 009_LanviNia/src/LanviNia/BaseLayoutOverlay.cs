/*
 * Creates a base layout overlay by naming its wrapper type to ManagedObjectFactory; the as cast
 * yields null on a type mismatch.
 */
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{

    
	public static class BaseLayoutOverlay
	{

		public static IBaseLayoutOverlay create( )
		{
			return ManagedObjectFactory.Create("LanviNia.BaseLayoutOverlayWrapper",  new System.Type[0], null) as IBaseLayoutOverlay;
			

		}


	}
}
