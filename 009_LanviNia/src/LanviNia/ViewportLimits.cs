/*
 * Viewport limits mode: AUTO, the default, RESTRICTED or RELAXED.
 */
#pragma warning disable

namespace LanviNia {
public enum ViewportLimits
{
AUTO,
RESTRICTED,
RELAXED
}
}
