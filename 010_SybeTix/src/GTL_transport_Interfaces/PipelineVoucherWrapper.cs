/*
 * Adds nothing to VoucherWrapper; its protected constructor allows creation only from derived
 * classes.
 */
namespace GTL_transport_Interfaces
{
	public class PipelineVoucherWrapper : global::GTL_transport_Interfaces.VoucherWrapper, global::GTL_transport_Interfaces.IPipelineVoucher
	{
		protected PipelineVoucherWrapper()
		{
		}
	}
}
