/*
 * Seven symbols for drawing an axis break, from squiggle to Z.
 */
namespace LanviNia
{
	public enum AxisBreakSymbol
	{
		SQUIGGLE,
		BRACKET,
		NOTCH,
		SLANTEDLEFT,
		SLANTEDRIGHT,
		SPARK,
        Z

	}
}
