/*
 * Nine anchor points, listed clockwise from top left around the edges, then center.
 */
namespace LanviNia
{
	public enum AnnotationAnchor
	{
		TOPLEFT,
		TOP,
		TOPRIGHT,
		RIGHT,
		BOTTOMRIGHT,
		BOTTOM,
		BOTTOMLEFT,
		LEFT,
		CENTER,
    }
}
