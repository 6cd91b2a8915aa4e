/*
 * Chooses between system-controlled and fixed intervals, as read by
 * IAlertSubscriptionInterval.intervalControl.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum AlertIntervalControl
{
SYSTEM_CONTROLLED,
FIXED_INTERVAL
}
}
