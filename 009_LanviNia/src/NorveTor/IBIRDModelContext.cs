using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	/// <summary>
	/// cleanup is the only member, so callers see this context solely as something to release when
	/// they are done with it.
	/// </summary>
	public interface IBIRDModelContext {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		
		void cleanup( );
		
	}
	
	
	

}
