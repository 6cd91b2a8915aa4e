/*
 * Adds getter and setter pairs for the dataset, column, server address, location, version and
 * custom name of a region map provider. These sit on top of the ID pair that IRegionMapProvider
 * declares.
 */
using GTL_Managed_Windows_Interfaces;

namespace SybeTix
{
	/// <summary>
	/// Repeats base interfaces that IRegionMapProvider already brings in, which adds no members.
	/// </summary>
	public interface ISASRegionMapProvider  : IRegionMapProvider,SybeTix.IMapGeometryProvider,SybeTix.IAbstractMapProvider,SybeTix.IBaseModel,SybeTix.IPropertyOwner,SybeTix.IEventDispatcher {
		
		// No static ctors
		
		// No instance ctors
		
		// No public static methods I can wrap
		
		string getDataSetName( );
		
		void setDataSetName( string DataSetName );
				
		string getDataSetColumnName( );
		
		void setDataSetColumnName( string DataSetColumnName );
				
		string getServerAddress( );
		
		void setServerAddress( string serverAddress );
				
		string getLocation( );
		
		void setLocation( string location );
				
		MapProviderVersion getVersion( );
		
		void setVersion( MapProviderVersion version );
				
		string getCustomName( );
		
		void setCustomName( string customName );
				
		
	}
	
	
	

}
