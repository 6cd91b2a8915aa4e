/*
 * Which box plot statistics to display: none, standard set, all, or LIST.
 */
namespace LanviNia
{
	public enum BoxPlotDisplayStatsType
	{
		NONE,
		STANDARD,
		ALL,
		LIST,
	}
}
