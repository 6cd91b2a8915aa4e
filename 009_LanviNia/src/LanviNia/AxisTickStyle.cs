/*
 * Four tick mark styles: outside, inside, across, or inlaid in the axis.
 */
namespace LanviNia
{
	public enum AxisTickStyle
	{
		OUTSIDE,
		INSIDE,
		ACROSS,
		INLAID,
	}
}
