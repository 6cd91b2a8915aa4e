/*
 * Bar chart statistics: sum, mean, frequency, percent, or NONE; SUM is the unset value.
 */
namespace LanviNia
{
	public enum BarChartStatisticType
	{
		SUM,
		MEAN,
		FREQUENCY,
		PERCENT,
        NONE
    }
}
