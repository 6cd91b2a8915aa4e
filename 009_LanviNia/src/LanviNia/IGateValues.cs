/*
 * Empty interface; the GateValuesWrapper class does not implement it.
 */
namespace LanviNia
{
	public interface IGateValues
	{
	}
}
