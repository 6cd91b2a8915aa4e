/*
 * Three arrowhead directions: out, in or both; an unset value is ARROW_OUT.
 */
namespace LanviNia
{
	public enum ArrowHeadDirection
	{
		ARROW_OUT,
		ARROW_IN,
		ARROW_BOTH,
    }
}
