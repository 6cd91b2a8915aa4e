/*
 * Enum without names; Enum.IsDefined is false for every value.
 */
namespace SybeTix
{
	public enum MapProviderVersion
	{
	}
}
