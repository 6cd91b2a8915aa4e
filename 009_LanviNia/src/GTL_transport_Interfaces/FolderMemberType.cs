/*
 * Whether a folder member is a CHILD (0, the default) or a REFERENCE (1).
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum FolderMemberType
{
CHILD,
REFERENCE
}
}
