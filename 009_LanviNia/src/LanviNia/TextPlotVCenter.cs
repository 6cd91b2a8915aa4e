/*
 * Text plot reference choice: BBOX (0, the default) or BASELINE (1).
 */
#pragma warning disable

namespace LanviNia {
public enum TextPlotVCenter
{
BBOX,
BASELINE
}
}
