/*
 * Bar chart segment label type: NONE or AUTO; note NONE is the unset value.
 */
namespace LanviNia
{
	public enum BarChartParmSegmentLabelType
	{
		NONE,
		AUTO,
	}
}
