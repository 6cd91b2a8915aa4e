/*
 * Three tick value rotations: two diagonal variants or vertical.
 */
namespace LanviNia
{
	public enum AxisTickValueRotation
	{
		DIAGONAL,
		DIAGONAL2,
		VERTICAL,
	}
}
