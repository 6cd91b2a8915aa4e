/*
 * Cluster axis for text plots: AUTO, the default, X or Y.
 */
#pragma warning disable

namespace LanviNia {
public enum TextPlotClusterAxis
{
AUTO,
X,
Y
}
}
