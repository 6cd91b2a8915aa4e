using System;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	/// <summary>
	/// Enum ordinals follow declaration order (INFO 0, WARNING 1, _ERROR 2), so reordering changes
	/// any stored or compared numeric level.
	/// </summary>
	public enum ValidationMessageLevel
	{INFO,WARNING,_ERROR}
	
	

	
	/// <summary>
	/// level, category, location and content are plain settable strings and an enum; this interface
	/// imposes no constraint on their values or on null.
	/// </summary>
	public interface IValidationMessage  : IBIRDModel,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		       // Getter/Setter 'ValidationMessageLevel level'
        ValidationMessageLevel level
        {
            get;

            set;
        }
		       // Getter/Setter 'String category'
        string category
        {

            get;
set;
        }
		       // Getter/Setter 'String location'
        string location
        {

            get;
set;
        }
		       // Getter/Setter 'String content'
        string content
        {

            get;
set;
        }
		
		// No public methods to wrap
		
	}
	
	
	

}
