/*
 * Justification of axis table titles: left, center or right; LEFT when unset.
 */
namespace LanviNia
{
	public enum AxisTableTitleJustify
	{
		LEFT,
		CENTER,
		RIGHT,
	}
}
