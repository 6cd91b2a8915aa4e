/*
 * Bubble trail types: from start, trailing, or the whole path.
 */
namespace LanviNia
{
	public enum BubblePlotTrailType
	{
		FROMSTART,
		TRAILING,
		WHOLEPATH,
	}
}
