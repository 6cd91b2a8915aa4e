/*
 * Three text alignments: left, center or right; LEFT when unset.
 */
namespace SybeTix
{
	public enum TextAlignment
	{
		LEFT,
		CENTER,
		RIGHT,
	}

}
