/*
 * Relative bubble scaling: linear, proportional, or by magnitude.
 */
namespace LanviNia
{
	public enum BubblePlotRelativeScaleType
	{
		LINEAR,
		PROPORTIONAL,
		MAGNITUDE,
	}
}
