/*
 * Three units for annotation measurements: percent, pixel and data values.
 */
namespace LanviNia
{
	public enum AnnotationUnit
	{
		PERCENT,
		PIXEL,
		DATA,
    }
}
