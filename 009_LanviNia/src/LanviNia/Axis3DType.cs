/*
 * Three 3D axis types: automatic, linear or time; AUTO is the unset value.
 */
namespace LanviNia
{
    public enum Axis3DType
    {
		AUTO,
		LINEAR,
		TIME,
    }
}
