/*
 * Interface without members; a cast to it only checks that a type declares it.
 */
namespace LanviNia
{
	public interface IBaseLayoutOverlay
	{
	}
}
