/*
 * Map provider model that holds a url string and a service string.
 */
using NorveTor;
using SybeTix;

namespace NorveTor
{
	public interface IBIRDEsriMapProvider : IBIRDModel
	{
		string url { get; set; }
		string service { get; set; }
	}
}
