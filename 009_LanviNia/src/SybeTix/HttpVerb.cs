/*
 * Empty enum; HttpVerb values exist only as cast integers, with a default of zero.
 */
namespace SybeTix
{
	public enum HttpVerb
	{
	}
}
