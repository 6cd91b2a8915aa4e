/*
 * Axis table statistics: automatic, sum, mean, first value, or NONE.
 */
namespace LanviNia
{
	public enum AxisTableStatisticType
	{
		AUTO,
		SUM,
		MEAN,
		_FIRST_,
        NONE
	}
}
