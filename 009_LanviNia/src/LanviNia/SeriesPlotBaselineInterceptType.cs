/*
 * Series baseline intercept: AUTO by default, a NUMBER, or axis minimum or maximum, each with an
 * EXTEND variant.
 */
#pragma warning disable

namespace LanviNia {
public enum SeriesPlotBaselineInterceptType
{
AUTO,
NUMBER,
AXISMIN,
AXISMINEXTEND,
AXISMAX,
AXISMAXEXTEND
}
}
