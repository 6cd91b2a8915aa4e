/*
 * Declares read-only integer warning codes, each named as a source prefix plus a condition, that
 * ExposedWarningsSingleton supplies through an implementation it creates from a type-name string.
 * The values come only from that implementation, so code reads them through the interface instead
 * of hard-coding numbers.
 */
using GTLR_Types;
namespace GTL_Managed_Windows_Interfaces {
  /// <summary>
  /// Any member added here must be implemented by the object ExposedWarningsSingleton creates;
  /// otherwise its as-cast yields null, and every read through Instance throws.
  /// </summary>
  public interface IExposedWarnings {
    int BaseModel_BaseModelParserError {get;}
    /// <summary>
    /// Fourteen DataSet codes split into per-column problems (name, label, format, usage, data
    /// type) and whole-dataset problems such as zero columns or a non-rectangular shape.
    /// </summary>
    int DataSet_ColumnUndefinedDataType {get;}
    int DataSet_ColumnInvalidUsage {get;}
    int DataSet_ColumnInvalidFormat {get;}
    int DataSet_ColumnNoFormat {get;}
    int DataSet_ColumnDuplicateLabel {get;}
    int DataSet_ColumnNoLabel {get;}
    int DataSet_ColumnDuplicateName {get;}
    int DataSet_ColumnNoName {get;}
    int DataSet_DatasetNonrectangular {get;}
    int DataSet_DatasetNullColumn {get;}
    int DataSet_DatasetExtremeEpsilon {get;}
    int DataSet_DatasetInvalidExpsilon {get;}
    int DataSet_DatasetZeroColumns {get;}
    int DataSet_DatasetNoName {get;}
    int Warning_DebugWarning {get;}
    int Warning_InvalidType {get;}
    int EsriDirectoryServices_EsriDirectoryServicesError {get;}
    /// <summary>
    /// Nineteen GTLWarning codes cover chart and map data conditions; pie charts have two separate
    /// codes, one for all zero-or-negative values and one for negative-or-missing values.
    /// </summary>
    int GTLWarning_LinechartNegativeValues {get;}
    int GTLWarning_TimeseriesNegativeValues {get;}
    int GTLWarning_AnimationDuplicateKeyFrameWarning {get;}
    int GTLWarning_MissingValuesWarning {get;}
    int GTLWarning_InvalidBinMetadata {get;}
    int GTLWarning_MissingAllMapData {get;}
    int GTLWarning_ProjectedMapDataMissing {get;}
    int GTLWarning_InvalidProjection {get;}
    int GTLWarning_MapProjectionError {get;}
    int GTLWarning_BarChartDuplicateBarClassificationValuesWarning {get;}
    int GTLWarning_LegendDroppedDueToInsufficientSpace {get;}
    int GTLWarning_DataNotValidContainsMissingValues {get;}
    int GTLWarning_NldMissingValuesWarning {get;}
    int GTLWarning_PieChartAllZeroOrNegativeValuesWarning {get;}
    int GTLWarning_PieChartNegativeOrMissingValuesWarning {get;}
    int GTLWarning_WordcloudTermWarning {get;}
    int GTLWarning_MissingRegionMapData {get;}
    int GTLWarning_MissingMapData {get;}
    int GTLWarning_TreemapZeroNegativeSizeWarning {get;}
    /// <summary>
    /// RowColumnLimitExceeded exists under both CrosstabElementController and
    /// GraphElementController as separate members, so a check for either kind of limit must test
    /// both.
    /// </summary>
    int CrosstabElementController_RowColumnLimitExceeded {get;}
    int GraphElementController_InvalidGraphDataReference {get;}
    int GraphElementController_InteractionDisabled {get;}
    int GraphElementController_GraphMeasureRuleConflict {get;}
    int GraphElementController_RowColumnLimitExceeded {get;}
    int GraphElementController_RequiredRolesNotAssigned {get;}
    int ImageElementController_FileMissing {get;}
    int KPIElementController_InvalidKpiDisplayRules {get;}
    int KPIElementController_KpiLimitExceeded {get;}
    int LiveDataEvent_LiveDataError {get;}
    int MapElementController_MissingMapData {get;}
    int ReportController_UnresolvedEntity {get;}
    int ReportController_InvalidText {get;}
    int ReportController_InvalidReport {get;}
    /// <summary>
    /// Eight ResultController codes; MaxRowsExceededNoData and MaxRowsExceededDataTruncated are
    /// distinct, so a test for an exceeded row limit needs both.
    /// </summary>
    int ResultController_ReportObjectIncomplete {get;}
    int ResultController_MaxRowsExceededNoData {get;}
    int ResultController_MaxRowsExceededDataTruncated {get;}
    int ResultController_FilterProducedEmptyData {get;}
    int ResultController_IncompleteData {get;}
    int ResultController_UnrecognizedResponse {get;}
    int ResultController_NoResponseFromServer {get;}
    int ResultController_ResultDataWarning {get;}
    int StoredProcessElementController_StpElementUnsupported {get;}
    /// <summary>
    /// The seven DownloadManager codes include DownloadStarted and DownloadInProgress alongside
    /// failure names, and DownloadManager_InvalidReport is separate from
    /// ReportController_InvalidReport.
    /// </summary>
    int DownloadManager_DownloadsFinishedAbnormally {get;}
    int DownloadManager_DownloadCancelled {get;}
    int DownloadManager_DownloadFailed {get;}
    int DownloadManager_DownloadStarted {get;}
    int DownloadManager_ReportDownloadLimitExceeded {get;}
    int DownloadManager_DownloadInProgress {get;}
    int DownloadManager_InvalidReport {get;}
    /// <summary>
    /// 28 TransportWarning codes run from network and server availability through certificates,
    /// credentials, cancellation and duplicates; Blacklisted and NotInWhitelist are separate, as
    /// are the five Duplicate codes.
    /// </summary>
    int TransportWarning_LocalOperationFailed {get;}
    int TransportWarning_StatusUnavailable {get;}
    int TransportWarning_CompleteWithWarnings {get;}
    int TransportWarning_Timeout {get;}
    int TransportWarning_ConfigurationError {get;}
    int TransportWarning_SystemQuiesced {get;}
    int TransportWarning_UnableToCancelRequestComplete {get;}
    int TransportWarning_RequestCancelled {get;}
    int TransportWarning_PasswordLookupFailed {get;}
    int TransportWarning_PasswordStorageFailed {get;}
    int TransportWarning_ServiceFailure {get;}
    int TransportWarning_DuplicateFolder {get;}
    int TransportWarning_DuplicateCollection {get;}
    int TransportWarning_DuplicateReport {get;}
    int TransportWarning_DuplicateConnectionDescription {get;}
    int TransportWarning_DuplicateConnection {get;}
    int TransportWarning_LocalResourceExpired {get;}
    int TransportWarning_InvalidMedia {get;}
    int TransportWarning_ResourceNotFound {get;}
    int TransportWarning_NotInWhitelist {get;}
    int TransportWarning_Blacklisted {get;}
    int TransportWarning_Unauthorized {get;}
    int TransportWarning_InvalidArguments {get;}
    int TransportWarning_UnsupportedRequest {get;}
    int TransportWarning_CertificateError {get;}
    int TransportWarning_ServerVersionNotSupported {get;}
    int TransportWarning_ServerUnavailable {get;}
    int TransportWarning_NetworkUnavailable {get;}

  }
}
