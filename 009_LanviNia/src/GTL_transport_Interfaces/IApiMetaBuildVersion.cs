#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// Build details nested in IApiMeta: the build version, source id and both timestamps, all as
/// strings.
/// </summary>
public interface IApiMetaBuildVersion : ITransportModel
{
string buildVersion  {
get;
set;
}

string sourceId  {
get;
set;
}

string sourceTimeStamp  {
get;
set;
}

string timeStamp  {
get;
set;
}

}

}
