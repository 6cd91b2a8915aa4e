/*
 * Text split policy: NONE by default, otherwise SPLIT or SPLITALWAYS.
 */
#pragma warning disable

namespace LanviNia {
public enum TextPlotSplitPolicy
{
NONE,
SPLIT,
SPLITALWAYS
}
}
