/*
 * Declares read-only integer codes, one per member name, grouped by the source prefix before the
 * underscore. ExposedPortableEventsSingleton creates the implementation at run time, and callers
 * read the values through its Instance rather than from constants. Only getters exist here, and
 * the interface fixes no numbering, ordering or uniqueness for the values, which come entirely
 * from the implementer.
 */
using GTLR_Types;
using SybeTix;
namespace GTL_Managed_Windows_Interfaces {
  /// <summary>
  /// Any member added here must also exist on the object ExposedPortableEventsSingleton creates; if
  /// that object doesn't implement this interface, the as-cast yields null and the failure first
  /// shows as a NullReferenceException at the first property read.
  /// </summary>
  public interface IExposedPortableEvents {
    /// <summary>
    /// Since the values come from the implementation, compare against these properties rather than
    /// integer literals, because a literal stops matching as soon as the implementation returns a
    /// different number.
    /// </summary>
    int AbstractMapProvider_MapProjectionChanged {get;}
    int Column_RangeChanged {get;}
    int Column_ValueChanged {get;}
    int CursorChangeEvent_CursorChange {get;}
    int DataSet_Changed {get;}
    int EventDispatcher_All {get;}
    int FileRequestEvent_AssetRequest {get;}
    /// <summary>
    /// The three KeyEvent members are declared released, typed, pressed; declaration order means
    /// nothing for interface properties, so infer no event sequence from it.
    /// </summary>
    int KeyEvent_Keyreleased {get;}
    int KeyEvent_Keytyped {get;}
    int KeyEvent_Keypressed {get;}
    /// <summary>
    /// Seven LocalizationEvent codes follow, and several differ only in which locale they name, so
    /// pick each by its exact member name.
    /// </summary>
    int LocalizationEvent_DataLocaleChanged {get;}
    int LocalizationEvent_SaslogLocaleChanged {get;}
    int LocalizationEvent_FormatterLocaleChanged {get;}
    int LocalizationEvent_LocaleChanged {get;}
    int LocalizationEvent_LocalizationLoaded {get;}
    int LocalizationEvent_BundleRequest {get;}
    int LocalizationEvent_LocalizationRequest {get;}
    int MapGeometryProvider_MapDataChanged {get;}
    int MutableColumn_Changed {get;}
    /// <summary>
    /// The four MutableDataSetChangeEvent codes for cell, row deletion, column and row changes are
    /// separate properties from DataSet_Changed and MutableColumn_Changed above.
    /// </summary>
    int MutableDataSetChangeEvent_Cellchange {get;}
    int MutableDataSetChangeEvent_Rowdeletion {get;}
    int MutableDataSetChangeEvent_Columnchange {get;}
    int MutableDataSetChangeEvent_Rowchange {get;}
    int NetworkDataEvent_Response {get;}
    int NetworkDataEvent_Request {get;}
    /// <summary>
    /// Six RowStates codes, one per row attribute name; a handler that watches several attributes
    /// has to test each code.
    /// </summary>
    int RowStates_SymbolChanged {get;}
    int RowStates_ColorChanged {get;}
    int RowStates_ExcludedChanged {get;}
    int RowStates_LabeledChanged {get;}
    int RowStates_HiddenChanged {get;}
    int RowStates_SelectedChanged {get;}
    int Style_StyleChanged {get;}
    /// <summary>
    /// The warning kinds themselves are the separate IExposedWarnings codes; nothing shown keeps
    /// the two sets of integers from overlapping, so never compare a value from one interface with
    /// a value from the other.
    /// </summary>
    int WarningEvent_ClearWarnings {get;}
    int WarningEvent_Generic {get;}
    int BaseView_DisplaylistrendererChanged {get;}
    int BaseView_NeedsUpdateGestureRecognizers {get;}
    int BaseView_FrameValid {get;}
    int BaseView_FrameInvalid {get;}
    int Crosstab_ColumnHeaderUpdated {get;}
    int Crosstab_RowHeaderUpdated {get;}
    int Crosstab_SelectedChanged {get;}
    int DataGrid_SortChanged {get;}
    int DataGridCellContentEvent_ColumnSizeChanged {get;}
    int DataGridCellContentEvent_GridCellContent {get;}
    int EsriDirectoryServices_QueryServicesFailed {get;}
    int EsriDirectoryServices_QueryServicesReady {get;}
    int PreferredSizeRequestEvent_PreferredHeightRequest {get;}
    int PreferredSizeRequestEvent_PreferredWidthRequest {get;}
    int AxisChangeEvent_Viewport {get;}
    int AxisChangeEvent_Type {get;}
    int ControllerOperations_ControllerListenerAdded {get;}
    int ControllerOperations_ControllerEventType {get;}
    /// <summary>
    /// The same suffix appears under more than one prefix: CurrentDragModeChanged here and under
    /// GraphElementController, and MapBoundsChanged, SearchHintsReady and
    /// CurrentSearchMarkerSelected under both MapChartOperations and MapElementController; each is
    /// its own property, so match the one with the right prefix.
    /// </summary>
    int GraphOperations_CurrentDragModeChanged {get;}
    int ItemMoveEvent_ItemMoved {get;}
    int MapChartOperations_EsriDrivetimeComplete {get;}
    int MapChartOperations_SearchHintsReady {get;}
    int MapChartOperations_SearchComplete {get;}
    int MapChartOperations_MapBoundsChanged {get;}
    int MapChartOperations_CurrentSearchMarkerSelected {get;}
    int BIRDModelController_ContentProgress {get;}
    int BIRDModelController_ContentComplete {get;}
    int DataController_UpdateNoResults {get;}
    int DataStateChangeEvent_Datachange {get;}
    int ExportDataController_ExportWarning {get;}
    int ExportDataController_ExportReady {get;}
    int ExportDataController_ExportCompleted {get;}
    int GraphElementController_CurrentDragModeChanged {get;}
    int HudUpdateEvent_Dataupdate {get;}
    int ImageElementController_ImageDownloadFail {get;}
    int ImageElementController_ImageDownloadOk {get;}
    int InteractionEvent_Filter {get;}
    int InteractionEvent_Action {get;}
    int MapElementController_DriveTimeResultsReady {get;}
    int MapElementController_MapBoundsChanged {get;}
    int MapElementController_CurrentSearchMarkerSelected {get;}
    int MapElementController_SearchHintsReady {get;}
    int MapElementController_SearchResultsReady {get;}
    int PromptElementController_CurrentValueChanged {get;}
    int ReportController_ReportStateReady {get;}
    int ReportController_SectionControllersChanged {get;}
    int ReportController_SectionLinkingClear {get;}
    int ReportController_CurrentSectionChanged {get;}
    int ResultController_DataBeganProcessing {get;}
    int TooltipEvent_Show {get;}
    int TooltipEvent_Hide {get;}
    int VisualElementController_Ready {get;}
    int VisualElementController_Busy {get;}
    int VisualSelectionEvent_Unselect {get;}
    int VisualSelectionEvent_Select {get;}
    /// <summary>
    /// AbstractOperation is the largest group, 32 codes covering favorites, search and sub-search,
    /// download, preview, subscription, report initialization and apply, commit or roll-back
    /// outcomes.
    /// </summary>
    int AbstractOperation_RemoveFromFavoritesFailed {get;}
    int AbstractOperation_RemoveFromFavoritesCompleted {get;}
    int AbstractOperation_AddToFavoritesFailed {get;}
    int AbstractOperation_AddToFavoritesCompleted {get;}
    int AbstractOperation_SearchFinished {get;}
    int AbstractOperation_SubSearchFinishedError {get;}
    int AbstractOperation_SubSearchFinishedNoResults {get;}
    int AbstractOperation_SubSearchNotSupported {get;}
    int AbstractOperation_SubSearchFinished {get;}
    int AbstractOperation_SubSearchWillFinish {get;}
    int AbstractOperation_SearchStarted {get;}
    int AbstractOperation_DownloadFailed {get;}
    int AbstractOperation_DownloadCancelled {get;}
    int AbstractOperation_DownloadWillRetry {get;}
    int AbstractOperation_DownloadCompleted {get;}
    int AbstractOperation_PreviewGenerationCompleted {get;}
    int AbstractOperation_PreviewGenerated {get;}
    int AbstractOperation_StartGeneratingPreviews {get;}
    int AbstractOperation_DownloadingAssetsCompleted {get;}
    int AbstractOperation_DownloadingAssets {get;}
    int AbstractOperation_DownloadingAssetsStarted {get;}
    int AbstractOperation_NothingToDownload {get;}
    int AbstractOperation_WaitingToDownload {get;}
    int AbstractOperation_SubscriptionFailed {get;}
    int AbstractOperation_SubscriptionCancelled {get;}
    int AbstractOperation_SubscriptionCompleted {get;}
    int AbstractOperation_ReportMetaUpdated {get;}
    int AbstractOperation_ReportInitialized {get;}
    int AbstractOperation_InitializingReport {get;}
    int AbstractOperation_RolledBack {get;}
    int AbstractOperation_Committed {get;}
    int AbstractOperation_Applied {get;}
    int AbstractTracker_TrackedItemDidChange {get;}
    int AbstractTracker_TrackedItemWillChange {get;}
    int BaseReport_Unsubscribed {get;}
    int BaseReport_Subscribed {get;}
    int BaseReport_Promotion {get;}
    int Collection_Sorted {get;}
    int Collection_Update {get;}
    int Collection_Deleted {get;}
    int Collection_Inserted {get;}
    /// <summary>
    /// Sixteen Depot codes follow: connection outcomes first, then the busy, idle, quiesced and
    /// resumed states.
    /// </summary>
    int Depot_DepotConnectionEsriDisabled {get;}
    int Depot_DepotConnectionEsriNoCredentials {get;}
    int Depot_DepotConnectionEsriNoCapability {get;}
    int Depot_DepotConnectionEsriLoginSuccess {get;}
    int Depot_DepotConnectionEsriLoginFailure {get;}
    int Depot_DepotConnectionKeepAliveComplete {get;}
    int Depot_DepotConnectionBacklistWhitelist {get;}
    int Depot_DepotConnectionOfflineLimitExceeded {get;}
    int Depot_DepotConnectionAuthenticationFailed {get;}
    int Depot_DepotConnectionChanged {get;}
    int Depot_DepotConnectionRemoved {get;}
    int Depot_DepotConnectionAdded {get;}
    int Depot_DepotResumed {get;}
    int Depot_DepotQuiesced {get;}
    int Depot_DepotIdle {get;}
    int Depot_DepotBusy {get;}
    /// <summary>
    /// Report_DownloadCompleted is a separate member from AbstractOperation_DownloadCompleted, so a
    /// handler keyed on one matches the other only if the implementation returns equal values.
    /// </summary>
    int Report_DownloadCompleted {get;}
    int Report_DownloadStarted {get;}
    int Report_ThumbnailGenerated {get;}
    int ReportManager_ReportDeleted {get;}
    int ReportManager_ReportUpdated {get;}
    int ReportManager_ReportChanged {get;}
    int ReportManager_ReportReady {get;}
    int SubscribedCollection_CollectionDeleted {get;}
    int SubscribedCollection_CollectionUpdated {get;}
    int ThumbnailManager_Failed {get;}
    int ThumbnailManager_Finished {get;}
    int ThumbnailManager_Started {get;}
    int Voucher_Warning {get;}
    int Voucher_Fulfilled {get;}
    int Voucher_Cancelled {get;}
    int Voucher_Issued {get;}

  }
}
