/*
 * Horizontal alignment of axis table labels: automatic, left, center or right.
 */
namespace LanviNia
{
	public enum AxisTableLabelHAlign
	{
		AUTO,
		LEFT,
		CENTER,
		RIGHT,
	}
}
