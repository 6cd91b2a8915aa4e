/*
 * Bar segment label fit policies: thin, none, or no clipping.
 */
namespace LanviNia
{
	public enum BarChartSegmentLabelFitPolicy
	{
		THIN,
		NONE,
		NOCLIP,
	}
}
