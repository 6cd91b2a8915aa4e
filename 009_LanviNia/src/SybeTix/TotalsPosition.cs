/*
 * Totals are placed at the BOTTOM or TOP; BOTTOM when unset.
 */
namespace SybeTix
{
	public enum TotalsPosition
	{
		BOTTOM,
		TOP,
	}

}
