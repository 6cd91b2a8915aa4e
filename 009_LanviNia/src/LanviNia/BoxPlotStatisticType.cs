/*
 * Nineteen box plot statistic kinds, including outliers and box width; NONE is the unset value.
 */
namespace LanviNia
{
	public enum BoxPlotStatisticType
	{
		NONE,
		Q1,
		Q3,
		MEAN,
		MEDIAN,
		MIN,
		MAX,
		N,
		STD,
		RANGE,
		IQR,
		OUTLIER,
		FAROUTLIER,
		BOXWIDTH,
		TRUE_MIN,
		TRUE_MAX,
		DATAMIN,
		DATAMAX,
		SUMWGT
	}
}
