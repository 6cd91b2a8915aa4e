/*
 * Creates a prompt hint through the factory by wrapper name; a mismatch casts to null.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class PromptHint
	{

		public static IPromptHint create( )
		{
			return ManagedObjectFactory.Create("NorveTor.PromptHintWrapper",  new System.Type[0], null) as IPromptHint;
			

		}


	}
}
