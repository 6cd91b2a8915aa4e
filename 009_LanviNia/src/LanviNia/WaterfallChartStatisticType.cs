/*
 * Waterfall statistic: SUM, the default, MEAN or NONE.
 */
#pragma warning disable

namespace LanviNia {
public enum WaterfallChartStatisticType
{
SUM,
MEAN,
NONE
}
}
