/*
 * Horizontal alignment of axis table titles: automatic, left, center or right.
 */
namespace LanviNia
{
	public enum AxisTableTitleHAlign
	{
		AUTO,
		LEFT,
		CENTER,
		RIGHT,
	}
}
