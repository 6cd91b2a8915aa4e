/*
 * Empty; it does not extend IKPIElementController, nor the reverse.
 */
namespace NorveTor
{
	public interface IKPICellController
	{
	}
}
