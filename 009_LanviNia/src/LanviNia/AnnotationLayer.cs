/*
 * Two annotation layers, back and front; an unset value is BACK.
 */
namespace LanviNia
{
	public enum AnnotationLayer
	{
		BACK,
		FRONT,
    }
}
