/*
 * Axis table label position at the axis MIN or MAX end.
 */
namespace LanviNia
{
	public enum AxisTableLabelPosition
	{
		MIN,
		MAX,
	}
}
