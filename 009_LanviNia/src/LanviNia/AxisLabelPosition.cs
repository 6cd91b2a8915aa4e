/*
 * Six axis label positions, covering vertical, horizontal, center and data-center placement.
 */
namespace LanviNia
{
	public enum AxisLabelPosition
	{
		TOP,
        CENTER,
		DATACENTER,
		BOTTOM,
		LEFT,
		RIGHT,
	}
}
