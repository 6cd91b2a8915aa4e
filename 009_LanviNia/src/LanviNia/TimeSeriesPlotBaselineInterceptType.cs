/*
 * Time series baseline intercept, with the same six members in the same order as
 * SeriesPlotBaselineInterceptType.
 */
#pragma warning disable

namespace LanviNia {
public enum TimeSeriesPlotBaselineInterceptType
{
AUTO,
NUMBER,
AXISMIN,
AXISMINEXTEND,
AXISMAX,
AXISMAXEXTEND
}
}
