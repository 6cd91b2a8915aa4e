/*
 * Step group order: DATA, the default, DESCENDING or ASCENDING.
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotGroupOrder
{
DATA,
DESCENDING,
ASCENDING
}
}
