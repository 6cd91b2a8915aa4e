/*
 * Cluster axis for series plots: AUTO, the default, X or Y.
 */
#pragma warning disable

namespace LanviNia {
public enum SeriesPlotClusterAxis
{
AUTO,
X,
Y
}
}
