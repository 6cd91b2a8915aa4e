/*
 * Builds a model context through the factory from its wrapper type name; a wrong type yields null.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class BIRDModelContext
	{

		public static IBIRDModelContext create( )
		{
			return ManagedObjectFactory.Create("NorveTor.BIRDModelContextWrapper",  new System.Type[0], null) as IBIRDModelContext;
			

		}


	}
}
