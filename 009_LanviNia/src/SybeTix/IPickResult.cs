/*
 * Empty; it does not extend IPickResultDetails, nor the reverse.
 */
namespace SybeTix
{
	public interface IPickResult
	{
	}
}
