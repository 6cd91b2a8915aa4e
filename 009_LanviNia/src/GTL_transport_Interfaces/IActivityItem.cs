/*
 * Media-typed transport model of one activity record, holding the same fields as IActivityMeta
 * except version. It names the action type, the report or insight it concerns, the user and
 * application, a string timestamp and a count, plus lists of values, associated uris, children,
 * links and properties.
 */
#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
public interface IActivityItem : IMediaType, ITransportModel
{
string id  {
get;
set;
}

string uri  {
get;
set;
}

GTL_transport_Interfaces.ActivitiesActivityType type  {
get;
set;
}

GTL_transport_Interfaces.ActivitiesObjectType objectType  {
get;
set;
}

string label  {
get;
set;
}

string userId  {
get;
set;
}

string userName  {
get;
set;
}

string application  {
get;
set;
}

/// <summary>
/// The timestamp is a string, so this contract fixes no date format, and parsing is left to whoever
/// reads it.
/// </summary>
string timeStamp  {
get;
set;
}

int count  {
get;
set;
}

/// <summary>
/// Every list here is a settable reference, so an implementation can hold null until a list is
/// assigned.
/// </summary>
System.Collections.Generic.List<string> values  {
get;
set;
}

System.Collections.Generic.List<string> associatedUris  {
get;
set;
}

System.Collections.Generic.List<string> children  {
get;
set;
}

/// <summary>
/// The links use SybeTix.ILink from the commons contracts.
/// </summary>
System.Collections.Generic.List<SybeTix.ILink> links  {
get;
set;
}

System.Collections.Generic.List<string> properties  {
get;
set;
}

}

}
