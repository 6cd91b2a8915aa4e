/*
 * Adds nothing to MediaTypeWrapper; its protected constructor allows creation only through
 * subclasses.
 */
namespace GTL_transport_Interfaces
{
	public class ReportRendererSetupWrapper : global::GTL_transport_Interfaces.MediaTypeWrapper, global::GTL_transport_Interfaces.IReportRendererSetup
	{
		protected ReportRendererSetupWrapper()
		{
		}
	}
}
