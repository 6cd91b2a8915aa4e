/*
 * Tile server model holding a single settable URL string.
 */
using SybeTix;
using NorveTor;

namespace NorveTor
{
	public interface ITileServer : IBIRDModel
	{
		string URL { get; set; }
	}
}
