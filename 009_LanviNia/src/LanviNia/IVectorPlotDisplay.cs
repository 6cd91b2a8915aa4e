using System;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
	/// <summary>
	/// line is the only member added beyond the inherited model, property and event contracts.
	/// </summary>
	public interface IVectorPlotDisplay  : IGTLModel,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		       // Getter/Setter 'Boolean line'
        bool line
        {

            get;
set;
        }
		
		// No public methods to wrap
		
	}
	
	
	

}
