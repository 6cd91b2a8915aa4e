/*
 * Adds no members to BaseVoucherWrapper, and its protected constructor leaves creation to derived
 * types.
 */
namespace SybeTix;

public class ChainingVoucherWrapper : BaseVoucherWrapper, IChainingVoucher
{
	protected ChainingVoucherWrapper()
	{
	}
}
