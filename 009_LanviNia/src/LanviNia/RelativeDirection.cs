/*
 * Four relative directions; UP is value 0 and therefore the default.
 */
#pragma warning disable

namespace LanviNia {
public enum RelativeDirection
{
UP,
DOWN,
LEFT,
RIGHT
}
}
