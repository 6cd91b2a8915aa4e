/*
 * Creates an empty validation result through the factory; report and messages are assigned
 * afterwards.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{

    
	public static class ValidationResult
	{

		public static IValidationResult create( )
		{
			return ManagedObjectFactory.Create("NorveTor.ValidationResultWrapper",  new System.Type[0], null) as IValidationResult;
			

		}


	}
}
