/*
 * Series group order: DATA, the default, DESCENDING or ASCENDING.
 */
#pragma warning disable

namespace LanviNia {
public enum SeriesPlotGroupOrder
{
DATA,
DESCENDING,
ASCENDING
}
}
