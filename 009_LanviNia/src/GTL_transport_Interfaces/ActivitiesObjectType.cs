/*
 * Marks whether an activity refers to a report or an insight; REPORT is value 0 and so the
 * default.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum ActivitiesObjectType
{
REPORT,
INSIGHT
}
}
