#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
/// <summary>
/// Plain transport model of an activity record, with no IMediaType. It carries the same fields as
/// IActivityItem plus an int version.
/// </summary>
public interface IActivityMeta : ITransportModel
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

string timeStamp  {
get;
set;
}

int count  {
get;
set;
}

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

System.Collections.Generic.List<SybeTix.ILink> links  {
get;
set;
}

/// <summary>
/// version exists only on this type, not on IActivityItem, so converting between the two has
/// nothing to copy it from or to.
/// </summary>
int version  {
get;
set;
}

System.Collections.Generic.List<string> properties  {
get;
set;
}

}

}
