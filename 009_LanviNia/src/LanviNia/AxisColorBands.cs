/*
 * Color band choices for an axis: none, even bands or odd bands.
 */
namespace LanviNia
{
	public enum AxisColorBands
	{
		NONE,
		EVEN,
		ODD,
	}
}
