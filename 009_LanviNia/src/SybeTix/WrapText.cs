/*
 * Text wrapping is NONE or NORMAL; NONE when unset.
 */
namespace SybeTix
{
	public enum WrapText
	{
		NONE,
		NORMAL,
	}

}
