/*
 * Band plot points are connected in VALUES order or AXIS order.
 */
namespace LanviNia
{
	public enum BandPlotConnectOrder
	{
		VALUES,
		AXIS,
	}
}
