/*
 * Nine drawing spaces pairing graph, layout, wall or data regions with percent or pixel, plus data
 * values.
 */
namespace LanviNia
{
	public enum AnnotationDrawSpace
	{
		GRAPHPERCENT,
		LAYOUTPERCENT,
		GRAPHPIXEL,
		LAYOUTPIXEL,
		WALLPERCENT,
		WALLPIXEL,
		DATAPERCENT,
		DATAPIXEL,
		DATAVALUE,
    }
}
