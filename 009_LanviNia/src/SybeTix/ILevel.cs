/*
 * Empty interface, not derived from IDimension or IHierarchy.
 */
namespace SybeTix
{
	public interface ILevel
	{
	}
}
