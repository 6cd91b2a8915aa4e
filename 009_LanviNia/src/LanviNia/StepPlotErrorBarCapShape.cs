/*
 * Step plot error bar cap: SERIF by default, or NONE.
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotErrorBarCapShape
{
SERIF,
NONE
}
}
