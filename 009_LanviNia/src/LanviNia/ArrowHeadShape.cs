/*
 * Four arrowhead shapes: open, closed, filled and barbed; an unset value is OPEN.
 */
namespace LanviNia
{
	public enum ArrowHeadShape
	{
		OPEN,
		CLOSED,
		FILLED,
		BARBED,
    }
}
