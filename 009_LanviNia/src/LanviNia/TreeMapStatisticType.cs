/*
 * Tree map statistic; FREQUENCY is the default and NONE sits last, at 5.
 */
#pragma warning disable

namespace LanviNia {
public enum TreeMapStatisticType
{
FREQUENCY,
PERCENT,
SUM,
MEAN,
PERCENT_SUM,
NONE
}
}
