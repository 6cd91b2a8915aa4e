/*
 * Exposes warning codes kept in native module storage as 95 read-only int properties, for code
 * written against IExposedWarnings. Each getter casts one global::Module1 field to an int pointer
 * and reads the four bytes it points to, fresh on every call, with no caching, validation or
 * setter. Names pair the reporting type with the warning name. The properties share nothing but
 * that storage and need no call order.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
    /// <summary>
    /// Like the events wrapper, this class holds no fields of its own. Renaming a property requires
    /// the matching change in IExposedWarnings.
    /// </summary>
    public class ExposedWarningsWrapper : IExposedWarnings
    {
        /// <summary>
        /// Field names run down without a gap from afzu here to afwe at the end, one field per
        /// property in listing order, so a new entry's field can be checked against its neighbours.
        /// </summary>
        public unsafe int BaseModel_BaseModelParserError { get { return *(int*)global::Module1.afzu; } }
        /// <summary>
        /// The DataSet entries split into column problems (type, usage, format, label, name) and
        /// whole-dataset problems below. Each is its own code, so a handler for one does not catch
        /// the others.
        /// </summary>
        public unsafe int DataSet_ColumnUndefinedDataType { get { return *(int*)global::Module1.afzt; } }
        public unsafe int DataSet_ColumnInvalidUsage { get { return *(int*)global::Module1.afzs; } }
        public unsafe int DataSet_ColumnInvalidFormat { get { return *(int*)global::Module1.afzr; } }
        public unsafe int DataSet_ColumnNoFormat { get { return *(int*)global::Module1.afzq; } }
        public unsafe int DataSet_ColumnDuplicateLabel { get { return *(int*)global::Module1.afzp; } }
        public unsafe int DataSet_ColumnNoLabel { get { return *(int*)global::Module1.afzo; } }
        public unsafe int DataSet_ColumnDuplicateName { get { return *(int*)global::Module1.afzn; } }
        public unsafe int DataSet_ColumnNoName { get { return *(int*)global::Module1.afzm; } }
        public unsafe int DataSet_DatasetNonrectangular { get { return *(int*)global::Module1.afzl; } }
        public unsafe int DataSet_DatasetNullColumn { get { return *(int*)global::Module1.afzk; } }
        public unsafe int DataSet_DatasetExtremeEpsilon { get { return *(int*)global::Module1.afzj; } }
        /// <summary>
        /// DataSet_DatasetInvalidExpsilon and DataSet_DatasetExtremeEpsilon read different fields.
        /// The spelling is part of the interface member name and must match it exactly.
        /// </summary>
        public unsafe int DataSet_DatasetInvalidExpsilon { get { return *(int*)global::Module1.afzi; } }
        public unsafe int DataSet_DatasetZeroColumns { get { return *(int*)global::Module1.afzh; } }
        public unsafe int DataSet_DatasetNoName { get { return *(int*)global::Module1.afzg; } }
        public unsafe int Warning_DebugWarning { get { return *(int*)global::Module1.afzf; } }
        public unsafe int Warning_InvalidType { get { return *(int*)global::Module1.afze; } }
        public unsafe int EsriDirectoryServices_EsriDirectoryServicesError { get { return *(int*)global::Module1.afzd; } }
        /// <summary>
        /// The GTLWarning block runs to GTLWarning_TreemapZeroNegativeSizeWarning, 19 entries
        /// covering chart data problems, map data and projection problems, and legend layout.
        /// </summary>
        public unsafe int GTLWarning_LinechartNegativeValues { get { return *(int*)global::Module1.afzc; } }
        public unsafe int GTLWarning_TimeseriesNegativeValues { get { return *(int*)global::Module1.afzb; } }
        public unsafe int GTLWarning_AnimationDuplicateKeyFrameWarning { get { return *(int*)global::Module1.afza; } }
        public unsafe int GTLWarning_MissingValuesWarning { get { return *(int*)global::Module1.afyz; } }
        public unsafe int GTLWarning_InvalidBinMetadata { get { return *(int*)global::Module1.afyy; } }
        public unsafe int GTLWarning_MissingAllMapData { get { return *(int*)global::Module1.afyx; } }
        public unsafe int GTLWarning_ProjectedMapDataMissing { get { return *(int*)global::Module1.afyw; } }
        public unsafe int GTLWarning_InvalidProjection { get { return *(int*)global::Module1.afyv; } }
        public unsafe int GTLWarning_MapProjectionError { get { return *(int*)global::Module1.afyu; } }
        public unsafe int GTLWarning_BarChartDuplicateBarClassificationValuesWarning { get { return *(int*)global::Module1.afyt; } }
        public unsafe int GTLWarning_LegendDroppedDueToInsufficientSpace { get { return *(int*)global::Module1.afys; } }
        public unsafe int GTLWarning_DataNotValidContainsMissingValues { get { return *(int*)global::Module1.afyr; } }
        public unsafe int GTLWarning_NldMissingValuesWarning { get { return *(int*)global::Module1.afyq; } }
        public unsafe int GTLWarning_PieChartAllZeroOrNegativeValuesWarning { get { return *(int*)global::Module1.afyp; } }
        public unsafe int GTLWarning_PieChartNegativeOrMissingValuesWarning { get { return *(int*)global::Module1.afyo; } }
        public unsafe int GTLWarning_WordcloudTermWarning { get { return *(int*)global::Module1.afyn; } }
        public unsafe int GTLWarning_MissingRegionMapData { get { return *(int*)global::Module1.afym; } }
        /// <summary>
        /// GTLWarning_MissingMapData (afyl) and MapElementController_MissingMapData (afxz) share a
        /// warning name but read different fields.
        /// </summary>
        public unsafe int GTLWarning_MissingMapData { get { return *(int*)global::Module1.afyl; } }
        public unsafe int GTLWarning_TreemapZeroNegativeSizeWarning { get { return *(int*)global::Module1.afyk; } }
        /// <summary>
        /// CrosstabElementController_RowColumnLimitExceeded and
        /// GraphElementController_RowColumnLimitExceeded read afyj and afyf. The same limit warning
        /// is a separate code per controller.
        /// </summary>
        public unsafe int CrosstabElementController_RowColumnLimitExceeded { get { return *(int*)global::Module1.afyj; } }
        public unsafe int GraphElementController_InvalidGraphDataReference { get { return *(int*)global::Module1.afyi; } }
        public unsafe int GraphElementController_InteractionDisabled { get { return *(int*)global::Module1.afyh; } }
        public unsafe int GraphElementController_GraphMeasureRuleConflict { get { return *(int*)global::Module1.afyg; } }
        public unsafe int GraphElementController_RowColumnLimitExceeded { get { return *(int*)global::Module1.afyf; } }
        public unsafe int GraphElementController_RequiredRolesNotAssigned { get { return *(int*)global::Module1.afye; } }
        public unsafe int ImageElementController_FileMissing { get { return *(int*)global::Module1.afyd; } }
        public unsafe int KPIElementController_InvalidKpiDisplayRules { get { return *(int*)global::Module1.afyc; } }
        public unsafe int KPIElementController_KpiLimitExceeded { get { return *(int*)global::Module1.afyb; } }
        public unsafe int LiveDataEvent_LiveDataError { get { return *(int*)global::Module1.afya; } }
        public unsafe int MapElementController_MissingMapData { get { return *(int*)global::Module1.afxz; } }
        public unsafe int ReportController_UnresolvedEntity { get { return *(int*)global::Module1.afxy; } }
        public unsafe int ReportController_InvalidText { get { return *(int*)global::Module1.afxx; } }
        /// <summary>
        /// ReportController_InvalidReport reads afxw, and DownloadManager_InvalidReport reads afxg.
        /// Which one is raised depends on the reporting type, not the warning name.
        /// </summary>
        public unsafe int ReportController_InvalidReport { get { return *(int*)global::Module1.afxw; } }
        public unsafe int ResultController_ReportObjectIncomplete { get { return *(int*)global::Module1.afxv; } }
        /// <summary>
        /// The two MaxRowsExceeded entries are separate codes: one where no data remains and one
        /// where the data is truncated.
        /// </summary>
        public unsafe int ResultController_MaxRowsExceededNoData { get { return *(int*)global::Module1.afxu; } }
        public unsafe int ResultController_MaxRowsExceededDataTruncated { get { return *(int*)global::Module1.afxt; } }
        public unsafe int ResultController_FilterProducedEmptyData { get { return *(int*)global::Module1.afxs; } }
        public unsafe int ResultController_IncompleteData { get { return *(int*)global::Module1.afxr; } }
        public unsafe int ResultController_UnrecognizedResponse { get { return *(int*)global::Module1.afxq; } }
        public unsafe int ResultController_NoResponseFromServer { get { return *(int*)global::Module1.afxp; } }
        public unsafe int ResultController_ResultDataWarning { get { return *(int*)global::Module1.afxo; } }
        public unsafe int StoredProcessElementController_StpElementUnsupported { get { return *(int*)global::Module1.afxn; } }
        /// <summary>
        /// DownloadManager_DownloadCancelled and DownloadManager_DownloadFailed are warning codes.
        /// The AbstractOperation download entries in the events wrapper are separate identifiers.
        /// </summary>
        public unsafe int DownloadManager_DownloadsFinishedAbnormally { get { return *(int*)global::Module1.afxm; } }
        public unsafe int DownloadManager_DownloadCancelled { get { return *(int*)global::Module1.afxl; } }
        public unsafe int DownloadManager_DownloadFailed { get { return *(int*)global::Module1.afxk; } }
        public unsafe int DownloadManager_DownloadStarted { get { return *(int*)global::Module1.afxj; } }
        public unsafe int DownloadManager_ReportDownloadLimitExceeded { get { return *(int*)global::Module1.afxi; } }
        public unsafe int DownloadManager_DownloadInProgress { get { return *(int*)global::Module1.afxh; } }
        public unsafe int DownloadManager_InvalidReport { get { return *(int*)global::Module1.afxg; } }
        /// <summary>
        /// The TransportWarning block holds the last 28 properties, covering request outcomes,
        /// credential storage, duplicates, resource access, certificates, and server or network
        /// availability.
        /// </summary>
        public unsafe int TransportWarning_LocalOperationFailed { get { return *(int*)global::Module1.afxf; } }
        public unsafe int TransportWarning_StatusUnavailable { get { return *(int*)global::Module1.afxe; } }
        public unsafe int TransportWarning_CompleteWithWarnings { get { return *(int*)global::Module1.afxd; } }
        public unsafe int TransportWarning_Timeout { get { return *(int*)global::Module1.afxc; } }
        public unsafe int TransportWarning_ConfigurationError { get { return *(int*)global::Module1.afxb; } }
        public unsafe int TransportWarning_SystemQuiesced { get { return *(int*)global::Module1.afxa; } }
        public unsafe int TransportWarning_UnableToCancelRequestComplete { get { return *(int*)global::Module1.afwz; } }
        public unsafe int TransportWarning_RequestCancelled { get { return *(int*)global::Module1.afwy; } }
        public unsafe int TransportWarning_PasswordLookupFailed { get { return *(int*)global::Module1.afwx; } }
        public unsafe int TransportWarning_PasswordStorageFailed { get { return *(int*)global::Module1.afww; } }
        public unsafe int TransportWarning_ServiceFailure { get { return *(int*)global::Module1.afwv; } }
        /// <summary>
        /// Folder, collection, report, connection description and connection each have their own
        /// duplicate code rather than one shared value.
        /// </summary>
        public unsafe int TransportWarning_DuplicateFolder { get { return *(int*)global::Module1.afwu; } }
        public unsafe int TransportWarning_DuplicateCollection { get { return *(int*)global::Module1.afwt; } }
        public unsafe int TransportWarning_DuplicateReport { get { return *(int*)global::Module1.afws; } }
        public unsafe int TransportWarning_DuplicateConnectionDescription { get { return *(int*)global::Module1.afwr; } }
        public unsafe int TransportWarning_DuplicateConnection { get { return *(int*)global::Module1.afwq; } }
        public unsafe int TransportWarning_LocalResourceExpired { get { return *(int*)global::Module1.afwp; } }
        public unsafe int TransportWarning_InvalidMedia { get { return *(int*)global::Module1.afwo; } }
        public unsafe int TransportWarning_ResourceNotFound { get { return *(int*)global::Module1.afwn; } }
        public unsafe int TransportWarning_NotInWhitelist { get { return *(int*)global::Module1.afwm; } }
        public unsafe int TransportWarning_Blacklisted { get { return *(int*)global::Module1.afwl; } }
        public unsafe int TransportWarning_Unauthorized { get { return *(int*)global::Module1.afwk; } }
        public unsafe int TransportWarning_InvalidArguments { get { return *(int*)global::Module1.afwj; } }
        public unsafe int TransportWarning_UnsupportedRequest { get { return *(int*)global::Module1.afwi; } }
        public unsafe int TransportWarning_CertificateError { get { return *(int*)global::Module1.afwh; } }
        public unsafe int TransportWarning_ServerVersionNotSupported { get { return *(int*)global::Module1.afwg; } }
        public unsafe int TransportWarning_ServerUnavailable { get { return *(int*)global::Module1.afwf; } }
        /// <summary>
        /// NetworkUnavailable reads afwe, the last field of the unbroken run that began at afzu.
        /// </summary>
        public unsafe int TransportWarning_NetworkUnavailable { get { return *(int*)global::Module1.afwe; } }
    }
}
