/*
 * Waterfall fill: SOLID, the default, or GRADIENT.
 */
#pragma warning disable

namespace LanviNia {
public enum WaterfallChartFillType
{
SOLID,
GRADIENT
}
}
