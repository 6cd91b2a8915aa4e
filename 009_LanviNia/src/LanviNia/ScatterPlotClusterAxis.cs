/*
 * Cluster axis for scatter plots: AUTO, the default, X or Y.
 */
#pragma warning disable

namespace LanviNia {
public enum ScatterPlotClusterAxis
{
AUTO,
X,
Y
}
}
