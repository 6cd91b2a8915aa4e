/*
 * Six box plot statistics that can be connected across boxes, from mean to max.
 */
namespace LanviNia
{
	public enum BoxPlotConnect
	{
		MEAN,
		MEDIAN,
		Q1,
		Q3,
		MIN,
		MAX,
	}
}
