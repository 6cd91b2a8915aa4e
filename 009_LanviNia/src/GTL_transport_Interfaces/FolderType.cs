/*
 * Ten folder kinds; UNKNOWN is value 0 and therefore the default.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum FolderType
{
UNKNOWN,
FOLDER,
SEARCH_FOLDER,
FAVORITES_FOLDER,
FAVORITES_GROUP,
MY_FOLDER,
HIDDEN_FOLDER,
USER_FOLDER,
USERS_FOLDER,
RECYCLED_FOLDER
}
}
