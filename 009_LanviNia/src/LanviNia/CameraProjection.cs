/*
 * Three camera projections: orthographic, perspective or oblique; ORTHOGRAPHIC when unset.
 */
namespace LanviNia
{
	public enum CameraProjection
	{
		ORTHOGRAPHIC,
		PERSPECTIVE,
		OBLIQUE,
	}
}
