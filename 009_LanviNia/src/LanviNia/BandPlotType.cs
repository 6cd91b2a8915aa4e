/*
 * Two band plot types: SERIES or STEP; SERIES is the unset value.
 */
namespace LanviNia
{
	public enum BandPlotType
	{
		SERIES,
		STEP,
	}
}
