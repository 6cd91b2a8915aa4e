/*
 * Eight sort orders; AUTO is the default, and plain DESCENDING (6) and ASCENDING (7) follow the
 * formatted variants.
 */
#pragma warning disable

namespace LanviNia {
public enum SortOrder
{
AUTO,
DATA,
ASCENDING_UNFORMATTED,
ASCENDING_FORMATTED,
DESCENDING_UNFORMATTED,
DESCENDING_FORMATTED,
DESCENDING,
ASCENDING
}
}
