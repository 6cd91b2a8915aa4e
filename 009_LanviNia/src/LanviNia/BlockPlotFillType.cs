/*
 * Block plot fill: MULTICOLOR or ALTERNATES; MULTICOLOR is the unset value.
 */
namespace LanviNia
{
	public enum BlockPlotFillType
	{
		MULTICOLOR,
		ALTERNATES,
	}
}
