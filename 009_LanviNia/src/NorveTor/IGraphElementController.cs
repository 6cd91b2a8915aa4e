/*
 * Empty interface, not extended by IKPIElementController or the other controller interfaces.
 */
namespace NorveTor
{
	public interface IGraphElementController
	{
	}
}
