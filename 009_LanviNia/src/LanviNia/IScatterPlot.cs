/*
 * Empty interface with no base and no members to implement.
 */
namespace LanviNia
{
	public interface IScatterPlot
	{
	}
}
