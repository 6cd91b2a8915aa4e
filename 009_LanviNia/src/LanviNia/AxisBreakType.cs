/*
 * Two axis break extents: FULL or limited to the AXIS.
 */
namespace LanviNia
{
	public enum AxisBreakType
	{
		FULL,
		AXIS,
    }
}
