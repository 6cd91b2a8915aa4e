/*
 * Box plot groups are drawn overlaid or clustered; OVERLAY when unset.
 */
namespace LanviNia
{
	public enum BoxPlotGroupDisplay
	{
		OVERLAY,
		CLUSTER,
	}
}
