/*
 * Three axis label fit policies: automatic, split, or always split.
 */
namespace LanviNia
{
	public enum AxisLabelFitPolicy
	{
		AUTO,
		SPLIT,
		SPLITALWAYS,
	}
}
