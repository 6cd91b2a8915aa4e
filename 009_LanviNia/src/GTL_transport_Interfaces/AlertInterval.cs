/*
 * Time units used as intervalUnit by IAlertSubscriptionInterval and IAlertableElement, from SECOND
 * (0) to DAY (3).
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum AlertInterval
{
SECOND,
MINUTE,
HOUR,
DAY
}
}
