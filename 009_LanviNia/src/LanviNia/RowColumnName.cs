/*
 * Names the two row and two column slots, ROW (0) through COLUMN2 (3).
 */
#pragma warning disable

namespace LanviNia {
public enum RowColumnName
{
ROW,
ROW2,
COLUMN,
COLUMN2
}
}
