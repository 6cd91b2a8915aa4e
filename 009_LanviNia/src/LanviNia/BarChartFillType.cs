/*
 * Three bar fill types: solid, alpha gradient, or color gradient.
 */
namespace LanviNia
{
	public enum BarChartFillType
	{
		SOLID,
		ALPHAGRADIENT,
		COLORGRADIENT,
	}
}
