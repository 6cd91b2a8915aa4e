/*
 * Seven line break modes covering word wrap variants, truncation positions, and shrinking.
 */
namespace SybeTix
{
	public enum TextLineBreakMode
	{
		WORD_WRAP,
		WORD_WRAP_RETAIN_NEWLINES,
		WORD_WRAP_SHRINK,
		WORD_TRUNCATE,
		TAIL_TRUNCATE,
		MIDDLE_TRUNCATE,
		SHRINK,
	}

}
