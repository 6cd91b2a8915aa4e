/*
 * Creates an abstract action by naming its wrapper type to ManagedObjectFactory, with no
 * constructor arguments.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class AbstractAction
	{

		public static IAbstractAction create( )
		{
			return ManagedObjectFactory.Create("NorveTor.AbstractActionWrapper",  new System.Type[0], null) as IAbstractAction;
			

		}


	}
}
