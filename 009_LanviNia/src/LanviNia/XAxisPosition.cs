/*
 * Chooses an X axis: X is value 0 and the default, X2 is value 1.
 */
#pragma warning disable

namespace LanviNia {
public enum XAxisPosition
{
X,
X2
}
}
