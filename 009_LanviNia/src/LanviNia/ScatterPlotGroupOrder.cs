/*
 * Scatter group order: DATA, the default, DESCENDING or ASCENDING.
 */
#pragma warning disable

namespace LanviNia {
public enum ScatterPlotGroupOrder
{
DATA,
DESCENDING,
ASCENDING
}
}
