/*
 * Activity states STARTED (0) through CANCELLED (3); an unset field reads as STARTED.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum ActivityStatus
{
STARTED,
COMPLETED,
FAILED,
CANCELLED
}
}
