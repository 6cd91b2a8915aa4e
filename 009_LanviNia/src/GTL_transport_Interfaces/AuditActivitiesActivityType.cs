/*
 * Holds the single audit activity kind OPEN, which is also its default value.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum AuditActivitiesActivityType
{
OPEN
}
}
