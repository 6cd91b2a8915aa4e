/*
 * Vertical alignment of block plot values; CENTER comes first, so it is the unset value.
 */
namespace LanviNia
{
	public enum BlockPlotValueVAlign
	{
		CENTER,
		TOP,
		BOTTOM,
	}
}
