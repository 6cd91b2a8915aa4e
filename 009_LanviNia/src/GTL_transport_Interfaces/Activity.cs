/*
 * Names four activity kinds, numbered 0 to 3 in declaration order.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum Activity
{
CHECK_FOR_UPDATES,
GENERATE_REPORT,
DOWNLOAD_REPORT,
PRINT_REPORT
}
}
