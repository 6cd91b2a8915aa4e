/*
 * Bar group order: data order, descending or ascending; DATA is the unset value.
 */
namespace LanviNia
{
	public enum BarChartGroupOrder
	{
		DATA,
		DESCENDING,
		ASCENDING,
	}
}
