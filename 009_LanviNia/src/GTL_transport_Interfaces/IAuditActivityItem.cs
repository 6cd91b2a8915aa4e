#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
/// <summary>
/// Media-typed audit record holding action, state, type, user, remote address, application,
/// description, an id, two string timestamps, an administrative-action flag and links.
/// </summary>
public interface IAuditActivityItem : IMediaType, ITransportModel
{
string action  {
get;
set;
}

string application  {
get;
set;
}

string description  {
get;
set;
}

string id  {
get;
set;
}

string remoteAddress  {
get;
set;
}

string state  {
get;
set;
}

string timeStamp  {
get;
set;
}

string type  {
get;
set;
}

string user  {
get;
set;
}

/// <summary>
/// A second timestamp alongside timeStamp; both are strings with no format set here.
/// </summary>
string insertionTimeStamp  {
get;
set;
}

bool administrativeAction  {
get;
set;
}

System.Collections.Generic.List<SybeTix.ILink> links  {
get;
set;
}

}

}
