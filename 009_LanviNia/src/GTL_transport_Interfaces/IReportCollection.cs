/*
 * Model holding a settable list of IReport, which extends ITransportModel.
 */
using System.Collections.Generic;
using GTL_transport_Interfaces;
using SybeTix;
using NorveTor;
using LanviNia;

namespace GTL_transport_Interfaces
{
	public interface IReportCollection : ITransportModel
	{
		List<IReport> reports { get; set; }
	}
}
