/*
 * Justification of axis table labels: left, center or right; LEFT when unset.
 */
namespace LanviNia
{
	public enum AxisTableLabelJustify
	{
		LEFT,
		CENTER,
		RIGHT,
	}
}
