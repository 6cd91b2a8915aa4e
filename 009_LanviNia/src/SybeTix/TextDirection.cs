/*
 * Text direction: left-to-right, right-to-left, mixed, or neutral.
 */
namespace SybeTix
{
	public enum TextDirection
	{
		LTR,
		RTL,
		MIXED,
		NEUTRAL,
	}

}
