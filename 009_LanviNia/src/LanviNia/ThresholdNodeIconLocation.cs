/*
 * Threshold node icon placement: INSIDE, the default, or OUTSIDE.
 */
#pragma warning disable

namespace LanviNia {
public enum ThresholdNodeIconLocation
{
INSIDE,
OUTSIDE
}
}
