/*
 * Empty interface; it does not extend IScatterPlot or ISeriesPlot.
 */
namespace LanviNia
{
	public interface IBubblePlot
	{
	}
}
