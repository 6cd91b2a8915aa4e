/*
 * Empty interface; an IColorModel reference exposes only the members of object.
 */
namespace LanviNia
{
	public interface IColorModel
	{
	}
}
