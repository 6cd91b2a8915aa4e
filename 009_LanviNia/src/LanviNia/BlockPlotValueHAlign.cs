/*
 * Horizontal alignment of block plot values: left, center, right, or START.
 */
namespace LanviNia
{
	public enum BlockPlotValueHAlign
	{
		LEFT,
		CENTER,
		RIGHT,
		START,
	}
}
