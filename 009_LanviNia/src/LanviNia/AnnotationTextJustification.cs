/*
 * Three horizontal justifications for annotation text: left, right and center.
 */
namespace LanviNia
{
	public enum AnnotationTextJustification
	{
		LEFT,
		RIGHT,
		CENTER,
    }
}
