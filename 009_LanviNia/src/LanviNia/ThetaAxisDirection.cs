/*
 * Theta axis direction: CLOCKWISE, the default, or COUNTERCLOCKWISE.
 */
#pragma warning disable

namespace LanviNia {
public enum ThetaAxisDirection
{
CLOCKWISE,
COUNTERCLOCKWISE
}
}
