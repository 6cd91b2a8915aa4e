/*
 * Four image scaling modes: fit, fit height, fit width, and tile.
 */
namespace LanviNia
{
	public enum AnnotationImageScale
	{
		FIT,
		FITHEIGHT,
		FITWIDTH,
		TILE,
    }
}
