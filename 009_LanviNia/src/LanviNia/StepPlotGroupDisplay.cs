/*
 * Step group display; OVERLAY is value 0 here, unlike the scatter, series and text enums, where
 * CLUSTER comes first.
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotGroupDisplay
{
OVERLAY,
CLUSTER
}
}
