/*
 * Three states, false, true or automatic; an unset value is FALSE_STATE.
 */
namespace SybeTix
{
	public enum TriState
	{
		FALSE_STATE,
		TRUE_STATE,
		AUTOMATIC,
	}

}
