/*
 * Cluster axis for step plots: AUTO, the default, X or Y.
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotClusterAxis
{
AUTO,
X,
Y
}
}
