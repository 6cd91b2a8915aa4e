/*
 * Creates a table row number through ManagedObjectFactory from its wrapper type name, with no
 * arguments.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class TableRowNumber
	{

		public static ITableRowNumber create( )
		{
			return ManagedObjectFactory.Create("NorveTor.TableRowNumberWrapper",  new System.Type[0], null) as ITableRowNumber;
			

		}


	}
}
