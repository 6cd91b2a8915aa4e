/*
 * Text decoration is either NONE or UNDERLINE; NONE when unset.
 */
namespace SybeTix
{
	public enum TextDecoration
	{
		NONE,
		UNDERLINE,
	}

}
