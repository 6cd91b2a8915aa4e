#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// API metadata: an integer version, a development start and end year, a service id and nested
/// build version details.
/// </summary>
public interface IApiMeta : ITransportModel
{
int apiVersion  {
get;
set;
}

int developmentEndYear  {
get;
set;
}

int developmentStartYear  {
get;
set;
}

string serviceId  {
get;
set;
}

GTL_transport_Interfaces.IApiMetaBuildVersion build  {
get;
set;
}

}

}
