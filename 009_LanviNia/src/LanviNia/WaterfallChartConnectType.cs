/*
 * Waterfall connect type: START, the default, or END.
 */
#pragma warning disable

namespace LanviNia {
public enum WaterfallChartConnectType
{
START,
END
}
}
