/*
 * Box plot cap shapes: none, line, serif, or bracket; NONE when unset.
 */
namespace LanviNia
{
	public enum BoxPlotCapShape
	{
		NONE,
		LINE,
		SERIF,
		BRACKET,
	}
}
