/*
 * Connect order for step plots: XVALUES (0, the default) or XAXIS (1).
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotConnectOrder
{
XVALUES,
XAXIS
}
}
