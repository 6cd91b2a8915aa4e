/*
 * Bar chart data label type: AUTO or COLUMN; AUTO when unset.
 */
namespace LanviNia
{
	public enum BarChartParmDataLabelType
	{
		AUTO,
		COLUMN,
	}
}
