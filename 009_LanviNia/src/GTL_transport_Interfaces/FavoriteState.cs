/*
 * Combines the favorite flag with editability into four states; FALSE_EDITABLE is the default.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum FavoriteState
{
FALSE_EDITABLE,
TRUE_EDITABLE,
FALSE_NON_EDITABLE,
TRUE_NON_EDITABLE
}
}
