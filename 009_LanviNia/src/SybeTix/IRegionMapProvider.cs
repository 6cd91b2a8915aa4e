using GTL_Managed_Windows_Interfaces;

namespace SybeTix
{
	/// <summary>
	/// getID and setID are this interface's only members; everything else comes from the inherited
	/// map, model, property and event interfaces.
	/// </summary>
	public interface IRegionMapProvider  : IMapGeometryProvider,SybeTix.IAbstractMapProvider,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No public fields I can wrap
		
		// No static fields I can wrap
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		
		string getID( );
		
		void setID( string ID );
				
		
	}
	
	
	

}
