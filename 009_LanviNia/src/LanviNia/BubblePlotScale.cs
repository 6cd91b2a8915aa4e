/*
 * Bubble size scales by AREA or by RADIUS; AREA when unset.
 */
namespace LanviNia
{
	public enum BubblePlotScale
	{
		AREA,
		RADIUS,
	}
}
