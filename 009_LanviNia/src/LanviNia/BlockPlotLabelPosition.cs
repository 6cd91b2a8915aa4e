/*
 * Four block plot label positions: left, right, top or bottom.
 */
namespace LanviNia
{
	public enum BlockPlotLabelPosition
	{
		LEFT,
		RIGHT,
		TOP,
		BOTTOM,
	}
}
