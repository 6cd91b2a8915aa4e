/*
 * Series group display: CLUSTER (0, the default) or OVERLAY (1).
 */
#pragma warning disable

namespace LanviNia {
public enum SeriesPlotGroupDisplay
{
CLUSTER,
OVERLAY
}
}
