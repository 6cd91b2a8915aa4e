/*
 * Time data tip position: AUTO by default, otherwise TOP, BOTTOM, LEFT or RIGHT.
 */
#pragma warning disable

namespace LanviNia {
public enum TimeDataTipPosition
{
AUTO,
TOP,
BOTTOM,
LEFT,
RIGHT
}
}
