/*
 * Map units, where INVALID is 0, so default(MapUnits) and unset fields read as INVALID.
 */
namespace SybeTix
{
    public enum MapUnits
    {
	      INVALID,
	      DEGREE,
	      METER,
	      KILOMETER,
	      FOOT,
	      MILE,
	      INCH
    }
}
