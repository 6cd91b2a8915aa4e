/*
 * Table selection granularity: measure group, single cell, or whole row.
 */
namespace SybeTix
{
	public enum TableSelectionType
	{
		MEASURE_GROUP,
		CELL,
		ROW,
	}

}
