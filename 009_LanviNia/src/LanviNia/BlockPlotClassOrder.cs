/*
 * Block plot class order: ascending, descending, or data order.
 */
namespace LanviNia
{
	public enum BlockPlotClassOrder
	{
		ASCENDING,
		DESCENDING,
		DATA,
	}
}
