/*
 * Ordering choice: ROW_MAJOR, the default, COLUMN_MAJOR or PACKED.
 */
#pragma warning disable

namespace LanviNia {
public enum RowColumnOrder
{
ROW_MAJOR,
COLUMN_MAJOR,
PACKED
}
}
