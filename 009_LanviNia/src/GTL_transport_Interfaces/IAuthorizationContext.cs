#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// Media-typed authorization context with forty string properties. Their names match, one for one,
/// the forty bool properties of IAuthorizedLinks, although the last three come in a different order
/// there. Renaming or adding a member in one interface without the other breaks that one-to-one
/// match.
/// </summary>
public interface IAuthorizationContext : IMediaType, ITransportModel
{
/// <summary>
/// The string values have no fixed vocabulary in this contract, so any mapping onto the matching
/// bool in IAuthorizedLinks is decided by the code that performs it.
/// </summary>
string accessComments  {
get;
set;
}

string accessEsriPremiumServices  {
get;
set;
}

string accessMobileBI  {
get;
set;
}

string accessVisualAnalyticsViewer  {
get;
set;
}

string accessVisualAnalytics  {
get;
set;
}

string cacheMobileReportData  {
get;
set;
}

string exemptFromOfflineTimeLimit  {
get;
set;
}

string exemptFromPasscodeRequirements  {
get;
set;
}

string exportPDF  {
get;
set;
}

/// <summary>
/// Preferences use get, put and delete, while recents, favorites and report alerts below use get,
/// post and delete.
/// </summary>
string getPreferences  {
get;
set;
}

string putPreferences  {
get;
set;
}

string deletePreferences  {
get;
set;
}

string getRecents  {
get;
set;
}

string postRecents  {
get;
set;
}

string deleteRecents  {
get;
set;
}

string getFavorites  {
get;
set;
}

string postFavorites  {
get;
set;
}

string deleteFavorites  {
get;
set;
}

string postComments  {
get;
set;
}

string postReportImages  {
get;
set;
}

string postReportRenderer  {
get;
set;
}

string getReportAlerts  {
get;
set;
}

string postReportAlerts  {
get;
set;
}

string deleteReportAlerts  {
get;
set;
}

string exportData  {
get;
set;
}

string exportDetailData  {
get;
set;
}

string exportImages  {
get;
set;
}

string shareReport  {
get;
set;
}

string allowWebContent  {
get;
set;
}

string postInterpretations  {
get;
set;
}

string getTextTemplatesOutput  {
get;
set;
}

string getShares  {
get;
set;
}

string postShares  {
get;
set;
}

string getRVNLUDomainState  {
get;
set;
}

string putRVNLUDomainState  {
get;
set;
}

string exportExcel  {
get;
set;
}

string insightReport  {
get;
set;
}

string createActivity  {
get;
set;
}

/// <summary>
/// catalog sits between createActivity and createAuditActivity here but comes last in
/// IAuthorizedLinks, so match the two interfaces by name, not by position.
/// </summary>
string catalog  {
get;
set;
}

string createAuditActivity  {
get;
set;
}

}

}
