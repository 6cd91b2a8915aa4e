/*
 * Viewport fit policy: NONE, the default, WIDTH, HEIGHT or BOTH.
 */
#pragma warning disable

namespace LanviNia {
public enum ViewportFitPolicy
{
NONE,
WIDTH,
HEIGHT,
BOTH
}
}
