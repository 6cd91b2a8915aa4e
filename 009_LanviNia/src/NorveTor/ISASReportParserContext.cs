/*
 * Report parser context contract whose only member is a cleanup method.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;
using NorveTor;
using LanviNia;
using GTL_transport_Interfaces;
using System.Windows;

namespace NorveTor
{
	public interface ISASReportParserContext
	{
		void cleanup();
	}
}
