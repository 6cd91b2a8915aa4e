/*
 * Empty; it does not extend SybeTix.IPickResultDetails, so the two are separate types.
 */
namespace LanviNia
{
	public interface IMapPickResultDetails
	{
	}
}
