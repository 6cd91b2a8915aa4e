/*
 * Axis line extent: full length, data range, or a NUMBER given explicitly.
 */
namespace LanviNia
{
	public enum AxisLineExtentType
	{
		FULL,
		DATA,
		NUMBER,
	}
}
