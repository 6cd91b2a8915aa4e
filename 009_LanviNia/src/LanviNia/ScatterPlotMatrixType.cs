/*
 * Scatter matrix layout: FULL, the default, or the upper or lower triangle.
 */
#pragma warning disable

namespace LanviNia {
public enum ScatterPlotMatrixType
{
FULL,
UPPERTRIANGLE,
LOWERTRIANGLE
}
}
