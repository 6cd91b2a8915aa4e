/*
 * Empty interface; IMapRegionLayer does not extend it, so the two are unrelated.
 */
namespace LanviNia
{
	public interface IMapLayer
	{
	}
}
