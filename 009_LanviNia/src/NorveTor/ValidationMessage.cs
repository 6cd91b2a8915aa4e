/*
 * Builds a validation message through the factory with no constructor arguments; level, category,
 * location and content are left for the caller to set.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class ValidationMessage
	{

		public static IValidationMessage create( )
		{
			return ManagedObjectFactory.Create("NorveTor.ValidationMessageWrapper",  new System.Type[0], null) as IValidationMessage;
			

		}


	}
}
