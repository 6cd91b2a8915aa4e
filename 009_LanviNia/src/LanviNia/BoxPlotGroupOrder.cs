/*
 * Box plot group order: data order, descending or ascending.
 */
namespace LanviNia
{
	public enum BoxPlotGroupOrder
	{
		DATA,
		DESCENDING,
		ASCENDING,
	}
}
