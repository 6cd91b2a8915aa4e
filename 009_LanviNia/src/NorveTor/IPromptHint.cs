using System;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	/// <summary>
	/// content is the only member added beyond the inherited model, property and event contracts.
	/// </summary>
	public interface IPromptHint  : IBIRDModel,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		       // Getter/Setter 'String content'
        string content
        {

            get;
set;
        }
		
		// No public methods to wrap
		
	}
	
	
	

}
