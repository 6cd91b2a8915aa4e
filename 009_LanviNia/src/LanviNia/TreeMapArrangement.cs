/*
 * Tree map arrangement: STANDARD, the default, FLOW or TOGGLE.
 */
#pragma warning disable

namespace LanviNia {
public enum TreeMapArrangement
{
STANDARD,
FLOW,
TOGGLE
}
}
