/*
 * Empty; IScatterPlot and IBubblePlot do not extend this interface.
 */
namespace LanviNia
{
	public interface ISeriesPlot
	{
	}
}
