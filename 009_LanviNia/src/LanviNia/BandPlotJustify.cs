/*
 * Three band plot justifications: left, center or right.
 */
namespace LanviNia
{
	public enum BandPlotJustify
	{
		LEFT,
		CENTER,
		RIGHT,
	}
}
