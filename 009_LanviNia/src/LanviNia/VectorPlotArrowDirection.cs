/*
 * Vector arrow direction: OUT_ARROW, the default, IN_ARROW or BOTH.
 */
#pragma warning disable

namespace LanviNia {
public enum VectorPlotArrowDirection
{
OUT_ARROW,
IN_ARROW,
BOTH
}
}
