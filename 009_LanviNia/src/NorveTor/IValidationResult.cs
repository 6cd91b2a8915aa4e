using GTL_Managed_Windows_Interfaces;
using System.Collections.Generic;

namespace NorveTor
{
	public interface IValidationResult  : IBIRDModel,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		       // Getter/Setter 'ISASReport report'
        ISASReport report
        {
            get;

            set;
        }
		       // Getter/Setter 'List messages'
        List<IValidationMessage> messages
        {

            get;
set;
        }
		
		// No public methods to wrap
		
	}
	
	
	

}
