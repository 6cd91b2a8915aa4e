/*
 * Empty interface; its references expose only the members of object.
 */
namespace LanviNia
{
	public interface IRendererModel
	{
	}
}
