/*
 * Time series group display: OVERLAY, the default, or STACK.
 */
#pragma warning disable

namespace LanviNia {
public enum TimeSeriesPlotGroupDisplay
{
OVERLAY,
STACK
}
}
