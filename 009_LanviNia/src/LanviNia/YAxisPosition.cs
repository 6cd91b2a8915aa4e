/*
 * Chooses a Y axis: Y is value 0 and the default, Y2 is value 1.
 */
#pragma warning disable

namespace LanviNia {
public enum YAxisPosition
{
Y,
Y2
}
}
