/*
 * Scatter plot error bar cap: SERIF is value 0 and the default, NONE is value 1.
 */
#pragma warning disable

namespace LanviNia {
public enum ScatterErrorBarCapShape
{
SERIF,
NONE
}
}
