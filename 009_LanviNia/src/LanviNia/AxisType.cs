/*
 * Seven axis types, including linear, discrete, time, log and hierarchical; AUTO when unset.
 */
namespace LanviNia
{
	public enum AxisType
	{
		AUTO,
		LINEAR,
		DISCRETE,
		TIME,
		LOG,
		HIERARCHICAL,
		LOGMODULUS,
	}
}
