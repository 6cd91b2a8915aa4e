/*
 * Five axis names: X, X2, Y, Y2 and Z; an unset value is X.
 */
namespace LanviNia
{
	public enum AxisName
	{
		X,
		X2,
		Y,
		Y2,
		Z
	}
}
