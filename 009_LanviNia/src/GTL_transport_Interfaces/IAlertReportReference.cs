#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// Points an alert subscription at a report by its uri and name.
/// </summary>
public interface IAlertReportReference : ITransportModel
{
string uri  {
get;
set;
}

string name  {
get;
set;
}

}

}
