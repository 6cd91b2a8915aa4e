/*
 * Seven bar label fit policies, from automatic and none to drop, rotate or split.
 */
namespace LanviNia
{
	public enum BarChartBarLabelFitPolicy
	{
		AUTO,
		NONE,
		DROP,
		INSIDEPREFERRED,
		ROTATE,
		SPLIT,
		SPLITALWAYS,
	}
}
