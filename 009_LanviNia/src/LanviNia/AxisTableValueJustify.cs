/*
 * Justification of axis table values, including AUTO, which is the unset value.
 */
namespace LanviNia
{
	public enum AxisTableValueJustify
	{
		AUTO,
		LEFT,
		CENTER,
		RIGHT,
	}
}
