/*
 * Names the action kinds passed to createActivity and stored on activity records, numbered 0 to 5
 * in declaration order.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum ActivitiesActivityType
{
ADDFAVORITE,
COMMENT,
DELETEINSIGHT,
OPEN,
PININSIGHT,
REMOVEFAVORITE
}
}
