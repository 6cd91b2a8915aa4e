/*
 * Report property model holding name, label and content strings.
 */
using GTL_transport_Interfaces;
using SybeTix;
using NorveTor;

namespace NorveTor
{
	public interface IReportProperty : IBIRDModel
	{
		string name { get; set; }
		string label { get; set; }
		string content { get; set; }
	}
}
