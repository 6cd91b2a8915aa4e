/*
 * Subservice manager that creates an activity from a uri and an ActivitiesActivityType, returning
 * an IVoucher.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public interface IActivitiesManager : ISubserviceManager
{
IVoucher createActivity(string uri, GTL_transport_Interfaces.ActivitiesActivityType activityType);
}

}
