/*
 * Empty interface; ILevel and IHierarchy do not extend it.
 */
namespace SybeTix
{
	public interface IDimension
	{
	}
}
