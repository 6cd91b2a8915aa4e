/*
 * Binned values are represented by midpoints, left points or right points.
 */
namespace LanviNia
{
	public enum BinnedValuesType
	{
		MIDPOINTS,
		LEFTPOINTS,
		RIGHTPOINTS,
	}
}
