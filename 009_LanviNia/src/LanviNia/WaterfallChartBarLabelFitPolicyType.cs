/*
 * Waterfall bar label fit policy: AUTO, the default, or NONE.
 */
#pragma warning disable

namespace LanviNia {
public enum WaterfallChartBarLabelFitPolicyType
{
AUTO,
NONE
}
}
