/*
 * Media-typed bool view of the same forty names as IAuthorizationContext. Each property is a plain
 * flag per name, and the three final members are ordered createActivity, createAuditActivity,
 * catalog, unlike the string interface.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public interface IAuthorizedLinks : IMediaType, ITransportModel
{
/// <summary>
/// A bool defaults to false, so an implementation that never assigns a member reports it as false.
/// </summary>
bool accessComments  {
get;
set;
}

bool accessEsriPremiumServices  {
get;
set;
}

bool accessMobileBI  {
get;
set;
}

bool accessVisualAnalyticsViewer  {
get;
set;
}

bool accessVisualAnalytics  {
get;
set;
}

bool cacheMobileReportData  {
get;
set;
}

bool exemptFromOfflineTimeLimit  {
get;
set;
}

bool exemptFromPasscodeRequirements  {
get;
set;
}

bool exportPDF  {
get;
set;
}

bool getPreferences  {
get;
set;
}

bool putPreferences  {
get;
set;
}

bool deletePreferences  {
get;
set;
}

bool getRecents  {
get;
set;
}

bool postRecents  {
get;
set;
}

bool deleteRecents  {
get;
set;
}

bool getFavorites  {
get;
set;
}

bool postFavorites  {
get;
set;
}

bool deleteFavorites  {
get;
set;
}

bool postComments  {
get;
set;
}

bool postReportImages  {
get;
set;
}

bool postReportRenderer  {
get;
set;
}

bool getReportAlerts  {
get;
set;
}

bool postReportAlerts  {
get;
set;
}

bool deleteReportAlerts  {
get;
set;
}

bool exportData  {
get;
set;
}

bool exportDetailData  {
get;
set;
}

bool exportImages  {
get;
set;
}

bool shareReport  {
get;
set;
}

bool allowWebContent  {
get;
set;
}

bool postInterpretations  {
get;
set;
}

bool getTextTemplatesOutput  {
get;
set;
}

bool getShares  {
get;
set;
}

bool postShares  {
get;
set;
}

bool getRVNLUDomainState  {
get;
set;
}

bool putRVNLUDomainState  {
get;
set;
}

bool exportExcel  {
get;
set;
}

bool insightReport  {
get;
set;
}

bool createActivity  {
get;
set;
}

/// <summary>
/// createAuditActivity comes before catalog here, the reverse of the order in
/// IAuthorizationContext.
/// </summary>
bool createAuditActivity  {
get;
set;
}

bool catalog  {
get;
set;
}

}

}
