/*
 * Empty interface, not derived from IMapLayer; the two are unrelated.
 */
namespace LanviNia
{
	public interface IMapRegionLayer
	{
	}
}
