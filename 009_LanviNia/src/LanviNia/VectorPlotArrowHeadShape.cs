/*
 * Vector arrow head shape: OPEN, the default, CLOSED, FILLED or BARBED.
 */
#pragma warning disable

namespace LanviNia {
public enum VectorPlotArrowHeadShape
{
OPEN,
CLOSED,
FILLED,
BARBED
}
}
