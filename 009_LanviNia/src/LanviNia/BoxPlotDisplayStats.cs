/*
 * Fifteen displayable box plot statistics; the unset value is SUMWGT, not the first statistic
 * listed elsewhere.
 */
namespace LanviNia
{
	public enum BoxPlotDisplayStats
	{
		SUMWGT,
		N,
		TRUEMIN,
		DATAMIN,
		MIN,
		Q1,
		MEDIAN,
		Q3,
		MAX,
		DATAMAX,
		TRUEMAX,

		MEAN,
		STD,
		RANGE,
		IQR,
	}
}
