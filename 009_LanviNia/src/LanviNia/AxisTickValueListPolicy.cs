/*
 * Tick value list policies: the list itself, union, intersection, or data.
 */
namespace LanviNia
{
	public enum AxisTickValueListPolicy
	{
		LIST,
		UNION,
		INTERSECTION,
		DATA,
	}
}
