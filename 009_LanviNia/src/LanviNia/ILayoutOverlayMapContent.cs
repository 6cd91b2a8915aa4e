/*
 * Model that holds settable map region, map, band, bubble, scatter and series plot layers, and can
 * produce an IRendererModel.
 */
using SybeTix;
using LanviNia;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
	public interface ILayoutOverlayMapContent : IGTLModel
	{
		IMapRegionLayer mapRegionLayer { get; set; }
		IMapLayer mapLayer { get; set; }
		IBandPlot bandPlot { get; set; }
		IBubblePlot bubblePlot { get; set; }
		IScatterPlot scatterPlot { get; set; }
		ISeriesPlot seriesPlot { get; set; }
		IRendererModel getRendererModel();
	}
}
