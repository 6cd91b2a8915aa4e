#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// An interval given as a control mode, a time unit and an integer count, such as unit MINUTE with
/// value 5.
/// </summary>
public interface IAlertSubscriptionInterval : ITransportModel
{
GTL_transport_Interfaces.AlertIntervalControl intervalControl  {
get;
set;
}

GTL_transport_Interfaces.AlertInterval intervalUnit  {
get;
set;
}

/// <summary>
/// A plain int, so the contract itself does not rule out zero or negative counts.
/// </summary>
int intervalValue  {
get;
set;
}

}

}
