#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// Versioned audit activity transport model. Unlike IAuditActivityItem it has a uri and a version,
/// but no id, user, remote address, insertion timestamp, administrative flag or links.
/// </summary>
public interface IAuditActivityMeta : ITransportModel
{
int version  {
get;
set;
}

string action  {
get;
set;
}

string state  {
get;
set;
}

string uri  {
get;
set;
}

string type  {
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

string timeStamp  {
get;
set;
}

}

}
