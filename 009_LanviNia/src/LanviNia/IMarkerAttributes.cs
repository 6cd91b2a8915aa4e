/*
 * Empty; unrelated to SybeTix.IMarkerAttributesInterface, and neither extends the other.
 */
namespace LanviNia
{
	public interface IMarkerAttributes
	{
	}
}
