/*
 * Map provider model with osmType, an SSL flag, a resolution count, a maximum resolution and tile
 * servers.
 */
using System.Collections.Generic;
using SybeTix;
using NorveTor;
using GTL_Managed_Windows_Interfaces;
using GTL_transport_Interfaces;

namespace NorveTor
{
	public interface IOpenStreetMapProvider : IBIRDModel
	{
		string osmType { get; set; }
		bool useSSL { get; set; }
		int numResolutions { get; set; }
		double maxResolution { get; set; }
		List<ITileServer> tileServers { get; set; }
	}
}
