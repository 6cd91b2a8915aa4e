/*
 * Seven file kinds, from REPORT (0) through RESOURCE (6).
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum FileType
{
REPORT,
DATA,
IMAGE,
XML,
CSS,
REPORTSTATE,
RESOURCE
}
}
