/*
 * Empty interface: implementing it adds nothing a caller could invoke.
 */
namespace NorveTor
{
	public interface ILayoutState
	{
	}
}
