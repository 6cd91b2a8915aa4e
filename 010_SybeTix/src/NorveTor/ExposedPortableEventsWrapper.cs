/*
 * Exposes event identifiers kept in native module storage as 162 read-only int properties, for
 * code written against IExposedPortableEvents. Each getter casts one global::Module1 field to an
 * int pointer and dereferences it. It reads the four bytes at that address on every access, with
 * no caching, checking or setter, so a change to that storage shows on the next read. Property
 * names join a source type and an event name with an underscore. The getters share nothing but
 * that storage and need no call order.
 */
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
    /// <summary>
    /// The interface fixes the member set, so a property renamed or removed here also has to change
    /// in IExposedPortableEvents. The class has no fields of its own, so every instance reads the
    /// same storage.
    /// </summary>
    public class ExposedPortableEventsWrapper : IExposedPortableEvents
    {
        /// <summary>
        /// Every property below follows this pattern: the field is cast to int* and read at call
        /// time, giving the 32-bit value stored there. The project must allow unsafe code for these
        /// getters to compile.
        /// </summary>
        public unsafe int AbstractMapProvider_MapProjectionChanged { get { return *(int*)global::Module1.afwd; } }
        public unsafe int Column_RangeChanged { get { return *(int*)global::Module1.afwc; } }
        public unsafe int Column_ValueChanged { get { return *(int*)global::Module1.afwb; } }
        public unsafe int CursorChangeEvent_CursorChange { get { return *(int*)global::Module1.afwa; } }
        public unsafe int DataSet_Changed { get { return *(int*)global::Module1.afvz; } }
        /// <summary>
        /// Reads afpx, which breaks the descending run of field names that its neighbours follow
        /// (afvz above, afvy below). When adding or moving entries, a field name cannot be worked
        /// out from the property's position.
        /// </summary>
        public unsafe int EventDispatcher_All { get { return *(int*)global::Module1.afpx; } }
        public unsafe int FileRequestEvent_AssetRequest { get { return *(int*)global::Module1.afvy; } }
        /// <summary>
        /// Released, typed and pressed each read their own field. Their order here has no effect,
        /// since each getter stands alone.
        /// </summary>
        public unsafe int KeyEvent_Keyreleased { get { return *(int*)global::Module1.afvx; } }
        public unsafe int KeyEvent_Keytyped { get { return *(int*)global::Module1.afvw; } }
        public unsafe int KeyEvent_Keypressed { get { return *(int*)global::Module1.afvv; } }
        /// <summary>
        /// There are seven LocalizationEvent entries, each backed by a separate field. No single
        /// property covers several locale changes at once.
        /// </summary>
        public unsafe int LocalizationEvent_DataLocaleChanged { get { return *(int*)global::Module1.afvu; } }
        public unsafe int LocalizationEvent_SaslogLocaleChanged { get { return *(int*)global::Module1.afvt; } }
        public unsafe int LocalizationEvent_FormatterLocaleChanged { get { return *(int*)global::Module1.afvs; } }
        public unsafe int LocalizationEvent_LocaleChanged { get { return *(int*)global::Module1.afvr; } }
        public unsafe int LocalizationEvent_LocalizationLoaded { get { return *(int*)global::Module1.afvq; } }
        public unsafe int LocalizationEvent_BundleRequest { get { return *(int*)global::Module1.afvp; } }
        public unsafe int LocalizationEvent_LocalizationRequest { get { return *(int*)global::Module1.afvo; } }
        /// <summary>
        /// This property and AbstractMapProvider_MapProjectionChanged at the top read different
        /// fields, although both prefixes concern map providers.
        /// </summary>
        public unsafe int MapGeometryProvider_MapDataChanged { get { return *(int*)global::Module1.afvn; } }
        public unsafe int MutableColumn_Changed { get { return *(int*)global::Module1.afvm; } }
        /// <summary>
        /// The four MutableDataSetChangeEvent entries cover cell, row deletion, column and row
        /// changes. MutableColumn_Changed above and DataSet_Changed earlier read other fields, so
        /// matching on one of them does not match these.
        /// </summary>
        public unsafe int MutableDataSetChangeEvent_Cellchange { get { return *(int*)global::Module1.afvl; } }
        public unsafe int MutableDataSetChangeEvent_Rowdeletion { get { return *(int*)global::Module1.afvk; } }
        public unsafe int MutableDataSetChangeEvent_Columnchange { get { return *(int*)global::Module1.afvj; } }
        public unsafe int MutableDataSetChangeEvent_Rowchange { get { return *(int*)global::Module1.afvi; } }
        /// <summary>
        /// Response and request read separate fields. As everywhere in this class, the int returned
        /// is whatever is stored there, with no range check.
        /// </summary>
        public unsafe int NetworkDataEvent_Response { get { return *(int*)global::Module1.afvh; } }
        public unsafe int NetworkDataEvent_Request { get { return *(int*)global::Module1.afvg; } }
        /// <summary>
        /// There are six RowStates entries, one per state change (symbol, color, excluded, labeled,
        /// hidden, selected), each on its own field.
        /// </summary>
        public unsafe int RowStates_SymbolChanged { get { return *(int*)global::Module1.afvf; } }
        public unsafe int RowStates_ColorChanged { get { return *(int*)global::Module1.afve; } }
        public unsafe int RowStates_ExcludedChanged { get { return *(int*)global::Module1.afvd; } }
        public unsafe int RowStates_LabeledChanged { get { return *(int*)global::Module1.afvc; } }
        public unsafe int RowStates_HiddenChanged { get { return *(int*)global::Module1.afvb; } }
        public unsafe int RowStates_SelectedChanged { get { return *(int*)global::Module1.afva; } }
        public unsafe int Style_StyleChanged { get { return *(int*)global::Module1.afuz; } }
        /// <summary>
        /// These two are event identifiers. The warning codes themselves come from
        /// ExposedWarningsWrapper, through a separate run of Module1 fields.
        /// </summary>
        public unsafe int WarningEvent_ClearWarnings { get { return *(int*)global::Module1.afuy; } }
        public unsafe int WarningEvent_Generic { get { return *(int*)global::Module1.afux; } }
        /// <summary>
        /// Frame validity comes as a FrameValid/FrameInvalid pair on separate fields, so checking
        /// for one does not cover the other.
        /// </summary>
        public unsafe int BaseView_DisplaylistrendererChanged { get { return *(int*)global::Module1.afuw; } }
        public unsafe int BaseView_NeedsUpdateGestureRecognizers { get { return *(int*)global::Module1.afuv; } }
        public unsafe int BaseView_FrameValid { get { return *(int*)global::Module1.afuu; } }
        public unsafe int BaseView_FrameInvalid { get { return *(int*)global::Module1.afut; } }
        /// <summary>
        /// Crosstab_SelectedChanged (afuq) and RowStates_SelectedChanged (afva) share an event name
        /// but read different fields. The full name, not the suffix, picks the backing storage.
        /// </summary>
        public unsafe int Crosstab_ColumnHeaderUpdated { get { return *(int*)global::Module1.afus; } }
        public unsafe int Crosstab_RowHeaderUpdated { get { return *(int*)global::Module1.afur; } }
        public unsafe int Crosstab_SelectedChanged { get { return *(int*)global::Module1.afuq; } }
        public unsafe int DataGrid_SortChanged { get { return *(int*)global::Module1.afup; } }
        public unsafe int DataGridCellContentEvent_ColumnSizeChanged { get { return *(int*)global::Module1.afuo; } }
        public unsafe int DataGridCellContentEvent_GridCellContent { get { return *(int*)global::Module1.afun; } }
        /// <summary>
        /// The warnings wrapper has a further EsriDirectoryServices_EsriDirectoryServicesError
        /// entry, backed by another field again.
        /// </summary>
        public unsafe int EsriDirectoryServices_QueryServicesFailed { get { return *(int*)global::Module1.afum; } }
        public unsafe int EsriDirectoryServices_QueryServicesReady { get { return *(int*)global::Module1.aful; } }
        public unsafe int PreferredSizeRequestEvent_PreferredHeightRequest { get { return *(int*)global::Module1.afuk; } }
        public unsafe int PreferredSizeRequestEvent_PreferredWidthRequest { get { return *(int*)global::Module1.afuj; } }
        public unsafe int AxisChangeEvent_Viewport { get { return *(int*)global::Module1.afui; } }
        public unsafe int AxisChangeEvent_Type { get { return *(int*)global::Module1.afuh; } }
        public unsafe int ControllerOperations_ControllerListenerAdded { get { return *(int*)global::Module1.afug; } }
        public unsafe int ControllerOperations_ControllerEventType { get { return *(int*)global::Module1.afuf; } }
        /// <summary>
        /// GraphOperations_CurrentDragModeChanged reads afue, while
        /// GraphElementController_CurrentDragModeChanged further down reads aftq. Callers must use
        /// the property for the source they handle.
        /// </summary>
        public unsafe int GraphOperations_CurrentDragModeChanged { get { return *(int*)global::Module1.afue; } }
        public unsafe int ItemMoveEvent_ItemMoved { get { return *(int*)global::Module1.afud; } }
        /// <summary>
        /// MapChartOperations and MapElementController expose near-identical names (map bounds,
        /// search hints, search marker, drive time) from distinct fields. They are not aliases of
        /// each other.
        /// </summary>
        public unsafe int MapChartOperations_EsriDrivetimeComplete { get { return *(int*)global::Module1.afuc; } }
        public unsafe int MapChartOperations_SearchHintsReady { get { return *(int*)global::Module1.afub; } }
        public unsafe int MapChartOperations_SearchComplete { get { return *(int*)global::Module1.afua; } }
        public unsafe int MapChartOperations_MapBoundsChanged { get { return *(int*)global::Module1.aftz; } }
        public unsafe int MapChartOperations_CurrentSearchMarkerSelected { get { return *(int*)global::Module1.afty; } }
        /// <summary>
        /// From here to VisualSelectionEvent_Select, entries are controller and view events.
        /// Grouping by prefix only aids reading, since consumers reach these values through the
        /// interface, not by position.
        /// </summary>
        public unsafe int BIRDModelController_ContentProgress { get { return *(int*)global::Module1.aftx; } }
        public unsafe int BIRDModelController_ContentComplete { get { return *(int*)global::Module1.aftw; } }
        public unsafe int DataController_UpdateNoResults { get { return *(int*)global::Module1.aftv; } }
        public unsafe int DataStateChangeEvent_Datachange { get { return *(int*)global::Module1.aftu; } }
        public unsafe int ExportDataController_ExportWarning { get { return *(int*)global::Module1.aftt; } }
        public unsafe int ExportDataController_ExportReady { get { return *(int*)global::Module1.afts; } }
        public unsafe int ExportDataController_ExportCompleted { get { return *(int*)global::Module1.aftr; } }
        public unsafe int GraphElementController_CurrentDragModeChanged { get { return *(int*)global::Module1.aftq; } }
        public unsafe int HudUpdateEvent_Dataupdate { get { return *(int*)global::Module1.aftp; } }
        public unsafe int ImageElementController_ImageDownloadFail { get { return *(int*)global::Module1.afto; } }
        public unsafe int ImageElementController_ImageDownloadOk { get { return *(int*)global::Module1.aftn; } }
        public unsafe int InteractionEvent_Filter { get { return *(int*)global::Module1.aftm; } }
        public unsafe int InteractionEvent_Action { get { return *(int*)global::Module1.aftl; } }
        public unsafe int MapElementController_DriveTimeResultsReady { get { return *(int*)global::Module1.aftk; } }
        public unsafe int MapElementController_MapBoundsChanged { get { return *(int*)global::Module1.aftj; } }
        public unsafe int MapElementController_CurrentSearchMarkerSelected { get { return *(int*)global::Module1.afti; } }
        public unsafe int MapElementController_SearchHintsReady { get { return *(int*)global::Module1.afth; } }
        public unsafe int MapElementController_SearchResultsReady { get { return *(int*)global::Module1.aftg; } }
        public unsafe int PromptElementController_CurrentValueChanged { get { return *(int*)global::Module1.aftf; } }
        public unsafe int ReportController_ReportStateReady { get { return *(int*)global::Module1.afte; } }
        public unsafe int ReportController_SectionControllersChanged { get { return *(int*)global::Module1.aftd; } }
        public unsafe int ReportController_SectionLinkingClear { get { return *(int*)global::Module1.aftc; } }
        public unsafe int ReportController_CurrentSectionChanged { get { return *(int*)global::Module1.aftb; } }
        public unsafe int ResultController_DataBeganProcessing { get { return *(int*)global::Module1.afta; } }
        /// <summary>
        /// Tooltip Show/Hide, VisualElementController Ready/Busy and VisualSelectionEvent
        /// Select/Unselect each come as pairs on separate fields.
        /// </summary>
        public unsafe int TooltipEvent_Show { get { return *(int*)global::Module1.afsz; } }
        public unsafe int TooltipEvent_Hide { get { return *(int*)global::Module1.afsy; } }
        public unsafe int VisualElementController_Ready { get { return *(int*)global::Module1.afsx; } }
        public unsafe int VisualElementController_Busy { get { return *(int*)global::Module1.afsw; } }
        public unsafe int VisualSelectionEvent_Unselect { get { return *(int*)global::Module1.afsv; } }
        public unsafe int VisualSelectionEvent_Select { get { return *(int*)global::Module1.afsu; } }
        /// <summary>
        /// The AbstractOperation block runs down to AbstractOperation_Applied, 32 properties in
        /// all. They cover favourites, search, download, previews, subscription, report
        /// initialisation and apply/commit/rollback.
        /// </summary>
        public unsafe int AbstractOperation_RemoveFromFavoritesFailed { get { return *(int*)global::Module1.afst; } }
        public unsafe int AbstractOperation_RemoveFromFavoritesCompleted { get { return *(int*)global::Module1.afss; } }
        public unsafe int AbstractOperation_AddToFavoritesFailed { get { return *(int*)global::Module1.afsr; } }
        public unsafe int AbstractOperation_AddToFavoritesCompleted { get { return *(int*)global::Module1.afsq; } }
        /// <summary>
        /// Entries follow descending field names, not event order, so related entries can sit far
        /// apart: SearchStarted reads afsj, several lines below SearchFinished on afsp.
        /// </summary>
        public unsafe int AbstractOperation_SearchFinished { get { return *(int*)global::Module1.afsp; } }
        public unsafe int AbstractOperation_SubSearchFinishedError { get { return *(int*)global::Module1.afso; } }
        public unsafe int AbstractOperation_SubSearchFinishedNoResults { get { return *(int*)global::Module1.afsn; } }
        public unsafe int AbstractOperation_SubSearchNotSupported { get { return *(int*)global::Module1.afsm; } }
        public unsafe int AbstractOperation_SubSearchFinished { get { return *(int*)global::Module1.afsl; } }
        public unsafe int AbstractOperation_SubSearchWillFinish { get { return *(int*)global::Module1.afsk; } }
        public unsafe int AbstractOperation_SearchStarted { get { return *(int*)global::Module1.afsj; } }
        /// <summary>
        /// Failed, cancelled, will-retry and completed downloads each have their own field. The
        /// DownloadManager codes in the warnings wrapper are separate again.
        /// </summary>
        public unsafe int AbstractOperation_DownloadFailed { get { return *(int*)global::Module1.afsi; } }
        public unsafe int AbstractOperation_DownloadCancelled { get { return *(int*)global::Module1.afsh; } }
        public unsafe int AbstractOperation_DownloadWillRetry { get { return *(int*)global::Module1.afsg; } }
        public unsafe int AbstractOperation_DownloadCompleted { get { return *(int*)global::Module1.afsf; } }
        public unsafe int AbstractOperation_PreviewGenerationCompleted { get { return *(int*)global::Module1.afse; } }
        public unsafe int AbstractOperation_PreviewGenerated { get { return *(int*)global::Module1.afsd; } }
        public unsafe int AbstractOperation_StartGeneratingPreviews { get { return *(int*)global::Module1.afsc; } }
        public unsafe int AbstractOperation_DownloadingAssetsCompleted { get { return *(int*)global::Module1.afsb; } }
        public unsafe int AbstractOperation_DownloadingAssets { get { return *(int*)global::Module1.afsa; } }
        public unsafe int AbstractOperation_DownloadingAssetsStarted { get { return *(int*)global::Module1.afrz; } }
        public unsafe int AbstractOperation_NothingToDownload { get { return *(int*)global::Module1.afry; } }
        public unsafe int AbstractOperation_WaitingToDownload { get { return *(int*)global::Module1.afrx; } }
        public unsafe int AbstractOperation_SubscriptionFailed { get { return *(int*)global::Module1.afrw; } }
        public unsafe int AbstractOperation_SubscriptionCancelled { get { return *(int*)global::Module1.afrv; } }
        public unsafe int AbstractOperation_SubscriptionCompleted { get { return *(int*)global::Module1.afru; } }
        public unsafe int AbstractOperation_ReportMetaUpdated { get { return *(int*)global::Module1.afrt; } }
        public unsafe int AbstractOperation_ReportInitialized { get { return *(int*)global::Module1.afrs; } }
        public unsafe int AbstractOperation_InitializingReport { get { return *(int*)global::Module1.afrr; } }
        /// <summary>
        /// A property only returns the stored identifier. Reading RolledBack, Committed or Applied
        /// does not perform or query any operation.
        /// </summary>
        public unsafe int AbstractOperation_RolledBack { get { return *(int*)global::Module1.afrq; } }
        public unsafe int AbstractOperation_Committed { get { return *(int*)global::Module1.afrp; } }
        public unsafe int AbstractOperation_Applied { get { return *(int*)global::Module1.afro; } }
        /// <summary>
        /// Will-change and did-change for tracked items read separate fields (afrm and afrn).
        /// </summary>
        public unsafe int AbstractTracker_TrackedItemDidChange { get { return *(int*)global::Module1.afrn; } }
        public unsafe int AbstractTracker_TrackedItemWillChange { get { return *(int*)global::Module1.afrm; } }
        public unsafe int BaseReport_Unsubscribed { get { return *(int*)global::Module1.afrl; } }
        public unsafe int BaseReport_Subscribed { get { return *(int*)global::Module1.afrk; } }
        public unsafe int BaseReport_Promotion { get { return *(int*)global::Module1.afrj; } }
        /// <summary>
        /// These Collection entries differ from SubscribedCollection_CollectionDeleted and
        /// SubscribedCollection_CollectionUpdated further down, which read afqh and afqg.
        /// </summary>
        public unsafe int Collection_Sorted { get { return *(int*)global::Module1.afri; } }
        public unsafe int Collection_Update { get { return *(int*)global::Module1.afrh; } }
        public unsafe int Collection_Deleted { get { return *(int*)global::Module1.afrg; } }
        public unsafe int Collection_Inserted { get { return *(int*)global::Module1.afrf; } }
        /// <summary>
        /// The Depot block holds 16 properties. The first 12 cover connections (Esri login states,
        /// keep-alive, offline limit, authentication, added, changed, removed), and the last 4
        /// cover the depot state: resumed, quiesced, idle and busy.
        /// </summary>
        public unsafe int Depot_DepotConnectionEsriDisabled { get { return *(int*)global::Module1.afre; } }
        public unsafe int Depot_DepotConnectionEsriNoCredentials { get { return *(int*)global::Module1.afrd; } }
        public unsafe int Depot_DepotConnectionEsriNoCapability { get { return *(int*)global::Module1.afrc; } }
        public unsafe int Depot_DepotConnectionEsriLoginSuccess { get { return *(int*)global::Module1.afrb; } }
        public unsafe int Depot_DepotConnectionEsriLoginFailure { get { return *(int*)global::Module1.afra; } }
        public unsafe int Depot_DepotConnectionKeepAliveComplete { get { return *(int*)global::Module1.afqz; } }
        public unsafe int Depot_DepotConnectionBacklistWhitelist { get { return *(int*)global::Module1.afqy; } }
        public unsafe int Depot_DepotConnectionOfflineLimitExceeded { get { return *(int*)global::Module1.afqx; } }
        public unsafe int Depot_DepotConnectionAuthenticationFailed { get { return *(int*)global::Module1.afqw; } }
        public unsafe int Depot_DepotConnectionChanged { get { return *(int*)global::Module1.afqv; } }
        public unsafe int Depot_DepotConnectionRemoved { get { return *(int*)global::Module1.afqu; } }
        public unsafe int Depot_DepotConnectionAdded { get { return *(int*)global::Module1.afqt; } }
        public unsafe int Depot_DepotResumed { get { return *(int*)global::Module1.afqs; } }
        public unsafe int Depot_DepotQuiesced { get { return *(int*)global::Module1.afqr; } }
        public unsafe int Depot_DepotIdle { get { return *(int*)global::Module1.afqq; } }
        public unsafe int Depot_DepotBusy { get { return *(int*)global::Module1.afqp; } }
        /// <summary>
        /// Report_DownloadCompleted reads afqo, not the afsf field behind
        /// AbstractOperation_DownloadCompleted, so the two names are distinct identifiers.
        /// </summary>
        public unsafe int Report_DownloadCompleted { get { return *(int*)global::Module1.afqo; } }
        public unsafe int Report_DownloadStarted { get { return *(int*)global::Module1.afqn; } }
        public unsafe int Report_ThumbnailGenerated { get { return *(int*)global::Module1.afqm; } }
        public unsafe int ReportManager_ReportDeleted { get { return *(int*)global::Module1.afql; } }
        public unsafe int ReportManager_ReportUpdated { get { return *(int*)global::Module1.afqk; } }
        public unsafe int ReportManager_ReportChanged { get { return *(int*)global::Module1.afqj; } }
        public unsafe int ReportManager_ReportReady { get { return *(int*)global::Module1.afqi; } }
        public unsafe int SubscribedCollection_CollectionDeleted { get { return *(int*)global::Module1.afqh; } }
        public unsafe int SubscribedCollection_CollectionUpdated { get { return *(int*)global::Module1.afqg; } }
        /// <summary>
        /// Started, finished and failed for ThumbnailManager are separate from
        /// Report_ThumbnailGenerated above.
        /// </summary>
        public unsafe int ThumbnailManager_Failed { get { return *(int*)global::Module1.afqf; } }
        public unsafe int ThumbnailManager_Finished { get { return *(int*)global::Module1.afqe; } }
        public unsafe int ThumbnailManager_Started { get { return *(int*)global::Module1.afqd; } }
        public unsafe int Voucher_Warning { get { return *(int*)global::Module1.afqc; } }
        public unsafe int Voucher_Fulfilled { get { return *(int*)global::Module1.afqb; } }
        public unsafe int Voucher_Cancelled { get { return *(int*)global::Module1.afqa; } }
        /// <summary>
        /// Voucher_Issued reads afpz, which ends the descending run that began with afwd at the
        /// top. The only exception is the afpx field used by EventDispatcher_All.
        /// </summary>
        public unsafe int Voucher_Issued { get { return *(int*)global::Module1.afpz; } }
    }
}
