/*
 * Block plot value fit policies: truncate, shrink, split, always split, or none.
 */
namespace LanviNia
{
	public enum BlockPlotValueFitPolicy
	{
		TRUNCATE,
		SHRINK,
		SPLIT,
		SPLITALWAYS,
		NONE,
	}
}
