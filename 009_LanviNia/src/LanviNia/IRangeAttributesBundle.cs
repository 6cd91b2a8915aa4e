/*
 * Range styling model with two color models, two uint KPI colors, marker attributes and a label.
 */
using LanviNia;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
	public interface IRangeAttributesBundle : IGTLModel
	{
		IColorModel rangeColorModel { get; set; }
		IColorModel rangeAltColorModel { get; set; }
		uint kpiColor { get; set; }
		uint kpiActiveColor { get; set; }
		IMarkerAttributes markerAttributes { get; set; }	
		string label { get; set; }
	}
}
