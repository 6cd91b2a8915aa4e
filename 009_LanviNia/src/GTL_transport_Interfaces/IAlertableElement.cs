#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
/// <summary>
/// Media-typed alertable element: a named condition with a label and clause, an evaluation
/// strategy, an evaluation interval with its unit, the visual element it refers to, a subscribed
/// flag, an id and links.
/// </summary>
public interface IAlertableElement : IMediaType, ITransportModel
{
string alertName  {
get;
set;
}

string label  {
get;
set;
}

string clause  {
get;
set;
}

/// <summary>
/// This uses AlertStrategy, not the AlertIntervalControl used by IAlertSubscriptionInterval, so
/// copying between the two needs an explicit mapping of the values.
/// </summary>
GTL_transport_Interfaces.AlertStrategy evaluationStrategy  {
get;
set;
}

/// <summary>
/// The count is read together with intervalUnit below, for example 5 with MINUTE.
/// </summary>
int evaluationInterval  {
get;
set;
}

GTL_transport_Interfaces.AlertInterval intervalUnit  {
get;
set;
}

string visualElement  {
get;
set;
}

bool subscribed  {
get;
set;
}

string id  {
get;
set;
}

System.Collections.Generic.List<SybeTix.ILink> links  {
get;
set;
}

}

}
