/*
 * Scatter group display: CLUSTER is value 0 and the default, OVERLAY is value 1.
 */
#pragma warning disable

namespace LanviNia {
public enum ScatterPlotGroupDisplay
{
CLUSTER,
OVERLAY
}
}
