/*
 * Empty; ILayoutState is a separate interface, not derived from it.
 */
namespace NorveTor
{
	public interface ILayoutElement
	{
	}
}
