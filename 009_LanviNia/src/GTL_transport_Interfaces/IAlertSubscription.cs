#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
/// <summary>
/// Media-typed alert subscription. It ties a report reference and a named alertable condition to a
/// list of subscribers, with its own evaluation and notification intervals and creation,
/// modification and last-query audit fields.
/// </summary>
public interface IAlertSubscription : IMediaType, ITransportModel
{
string id  {
get;
set;
}

System.Collections.Generic.List<SybeTix.ILink> links  {
get;
set;
}

string createdBy  {
get;
set;
}

/// <summary>
/// All timestamps here are strings, and the contract sets no format for them.
/// </summary>
string creationTimeStamp  {
get;
set;
}

string modifiedBy  {
get;
set;
}

string modifiedTimeStamp  {
get;
set;
}

string lastQueriedTimeStamp  {
get;
set;
}

System.Collections.Generic.List<GTL_transport_Interfaces.IAlertSubscriber> subscribers  {
get;
set;
}

GTL_transport_Interfaces.IAlertReportReference report  {
get;
set;
}

string alertableConditionName  {
get;
set;
}

/// <summary>
/// evaluation and notification share the IAlertSubscriptionInterval type but are separate
/// properties, so each must be set on its own.
/// </summary>
GTL_transport_Interfaces.IAlertSubscriptionInterval evaluation  {
get;
set;
}

GTL_transport_Interfaces.IAlertSubscriptionInterval notification  {
get;
set;
}

}

}
