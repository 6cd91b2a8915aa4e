/*
 * Horizontal alignment of axis table values: automatic, left, center or right.
 */
namespace LanviNia
{
	public enum AxisTableValueHAlign
	{
		AUTO,
		LEFT,
		CENTER,
		RIGHT,
	}
}
