// Stand-in for the native chart and report renderer (not in the repo): the native functions and globals of this module.
// Objects get a non-zero address, memory comes from Marshal.AllocHGlobal, getters answer what was set before or the default.
using System;
using NativeLayouts;

internal unsafe partial class Module1
{
internal static BIRD.AutoInteractionMode.type bnqj(long p0) { return NativeState.Get<BIRD.AutoInteractionMode.type>((long)p0, "AutoInteractionController.AutoInteractionMode"); }
internal static BIRD.ConditionScope.type bnyv(long p0) { return NativeState.Get<BIRD.ConditionScope.type>((long)p0, "DisplayRuleInfo.Scope"); }
internal static BIRD.ContainerType.ContainerKind ContainerController_getContainerType(long p0) { return NativeState.Get<BIRD.ContainerType.ContainerKind>((long)p0, "ContainerController.ContainerType"); }
internal static BIRD.DisplayRuleType.type bnys(long p0) { return NativeState.Get<BIRD.DisplayRuleType.type>((long)p0, "DisplayRuleInfo.Type"); }
internal static BIRD.FilterDescriptionSource.type boaq(NativeLayouts.NativeBlock0082 p0) { return NativeState.Get<BIRD.FilterDescriptionSource.type>(0, "FilterDescription.SourceType"); }
internal static BIRD.GARRETRAReportStateType.type boqx(long p0) { return NativeState.Get<BIRD.GARRETRAReportStateType.type>((long)p0, "ReportStateEvent.ReportStateType"); }
internal static BIRD.IndicatorDisplayType.type bnyt(long p0) { return NativeState.Get<BIRD.IndicatorDisplayType.type>((long)p0, "DisplayRuleInfo.IndicatorDisplayType"); }
internal static BIRD.InteractionReason.type boul(long p0) { return NativeState.Get<BIRD.InteractionReason.type>((long)p0, "StatusChangeEvent.InteractionReason"); }
internal static BIRD.NestedElementPosition.type TooltipOptionsController_getCellVisualPosition(long p0) { return NativeState.Get<BIRD.NestedElementPosition.type>((long)p0, "TooltipOptionsController.CellVisualPosition"); }
internal static BIRD.ResponsiveLayoutScrollDirection.type bokj(long p0) { return NativeState.Get<BIRD.ResponsiveLayoutScrollDirection.type>((long)p0, "PositionedModelOwnerController.ResponsiveLayoutScrollDirection"); }
internal static BIRD.WindowSize.type boqn(long p0) { return NativeState.Get<BIRD.WindowSize.type>((long)p0, "ReportController.WindowSize"); }
internal static LanviNia.SortOrderRecord brjb(long p0) { return NativeState.Get<LanviNia.SortOrderRecord>((long)p0, "DiscreteSort.computeSortOrder"); }
internal static NativeLayouts.DescriptionContextStruct* bpwv(NativeLayouts.DescriptionContextStruct* p0) { return (NativeLayouts.DescriptionContextStruct*)NativeState.Construct(p0); }
internal static NativeLayouts.FileZipFacility* ConstructFileZipFacility(NativeLayouts.FileZipFacility* p0) { return (NativeLayouts.FileZipFacility*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeAggregatorStruct* ConstructAggregator(NativeLayouts.NativeAggregatorStruct* p0, bool p1) { return (NativeLayouts.NativeAggregatorStruct*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0026* bqsw(NativeLayouts.NativeBlock0026* p0) { return (NativeLayouts.NativeBlock0026*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0106* bqtr(NativeLayouts.NativeBlock0106* p0) { return (NativeLayouts.NativeBlock0106*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0117* SortStateConstruct(NativeLayouts.NativeBlock0117* p0) { return (NativeLayouts.NativeBlock0117*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock01513* bnra(NativeLayouts.NativeBlock01513* p0, bool p1) { return (NativeLayouts.NativeBlock01513*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock01613* bnrb(NativeLayouts.NativeBlock01613* p0) { return (NativeLayouts.NativeBlock01613*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0313* bqzc(NativeLayouts.NativeBlock0313* p0) { return (NativeLayouts.NativeBlock0313*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0346* bqym(NativeLayouts.NativeBlock0346* p0) { return (NativeLayouts.NativeBlock0346*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0688* bqiv(NativeLayouts.NativeBlock0688* p0) { return (NativeLayouts.NativeBlock0688*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0795* bqmo(NativeLayouts.NativeBlock0795* p0) { return (NativeLayouts.NativeBlock0795*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0808* ConstructPickResultDetails(NativeLayouts.NativeBlock0808* p0) { return (NativeLayouts.NativeBlock0808*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock0828* bqlo(NativeLayouts.NativeBlock0828* p0) { return (NativeLayouts.NativeBlock0828*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock1177* ConstructRuleDataItemMap(NativeLayouts.NativeBlock1177* p0) { return (NativeLayouts.NativeBlock1177*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock1336* bqsq(NativeLayouts.NativeBlock1336* p0) { return (NativeLayouts.NativeBlock1336*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeBlock8A* aalt;
internal static NativeLayouts.NativeBlock8C* aapg;
internal static NativeLayouts.NativePopulator* ConstructCsvPopulator(NativeLayouts.NativePopulator* p0) { return (NativeLayouts.NativePopulator*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeRecord0043* brhm(NativeLayouts.NativeRecord0043* p0) { return (NativeLayouts.NativeRecord0043*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeRecord0302* bqcr(NativeLayouts.NativeRecord0302* p0) { return (NativeLayouts.NativeRecord0302*)NativeState.Construct(p0); }
internal static NativeLayouts.NativeTarget05* bptt(NativeLayouts.NativeTarget05* p0, double p1) { return (NativeLayouts.NativeTarget05*)NativeState.Construct(p0); }
internal static NativeLayouts.RawBlock060* brbk(NativeLayouts.RawBlock060* p0) { return (NativeLayouts.RawBlock060*)NativeState.Construct(p0); }
internal static NativeLayouts.RawBlock131* brgr(NativeLayouts.RawBlock131* p0) { return (NativeLayouts.RawBlock131*)NativeState.Construct(p0); }
internal static NativeLayouts.eej* bpsz(NativeLayouts.eej* p0) { return (NativeLayouts.eej*)NativeState.Construct(p0); }
internal static NorveTor.ExportFileFormat bnzw(long p0) { return NativeState.Get<NorveTor.ExportFileFormat>((long)p0, "ExportDataController.FileFormat"); }
internal static NorveTor.ExportNumberFormat bnzu(long p0) { return NativeState.Get<NorveTor.ExportNumberFormat>((long)p0, "ExportDataController.NumberFormat"); }
internal static NorveTor.HeaderLocationValue bocu(long p0) { return NativeState.Get<NorveTor.HeaderLocationValue>((long)p0, "HeaderController.Location"); }
internal static SybeTix.DriveTimeTrafficType bqpv(long p0) { return NativeState.Get<SybeTix.DriveTimeTrafficType>((long)p0, "RouteInfo.TrafficType"); }
internal static SybeTix.HttpVerb bqji(long p0) { return NativeState.Get<SybeTix.HttpVerb>((long)p0, "NetworkDataEvent.HttpVerb"); }
internal static SybeTix.MapUnits bqqb(long p0) { return NativeState.Get<SybeTix.MapUnits>((long)p0, "RouteInfo.Units"); }
internal static SybeTix.NetworkDataResponseCode bqjj(long p0) { return NativeState.Get<SybeTix.NetworkDataResponseCode>((long)p0, "NetworkDataEvent.ResponseCode"); }
internal static SybeTix.NetworkDataResponseCode bqjp(long p0) { return NativeState.Get<SybeTix.NetworkDataResponseCode>((long)p0, "NetworkDataEvent.ExpectedResponseCode"); }
internal static SybeTix.RoutingMode bqqd(long p0) { return NativeState.Get<SybeTix.RoutingMode>((long)p0, "RouteInfo.Mode"); }
internal static SybeTix.TriState bqjq(long p0) { return NativeState.Get<SybeTix.TriState>((long)p0, "NetworkDataEvent.GuestConnection"); }
internal static bool AccessibilityControllerGetLoopOn(long p0) { return NativeState.Get<bool>((long)p0, "AccessibilityController.LoopOn"); }
internal static bool AttributeBundleActionGetClearAttributeBundle(long p0) { return NativeState.Get<bool>((long)p0, "AttributeBundleAction.ClearAttributeBundle"); }
internal static bool AttributeBundleTargetHasDefinitions(long p0) { return NativeState.Get<bool>((long)p0, "AttributeBundleTarget.Definitions"); }
internal static bool AttributeBundle_getStyleAttributeBoolValue(long p0, uint p1, bool p2) { return NativeState.Get<bool>((long)p0, "AttributeBundle.StyleAttributeBoolValue"); }
internal static bool AttributeBundle_hasOverrideForStyleAttribute(long p0, uint p1) { return NativeState.Get<bool>((long)p0, "AttributeBundle.OverrideForStyleAttribute"); }
internal static bool AttributeBundle_hasStyleAttributeValue(long p0, uint p1) { return NativeState.Get<bool>((long)p0, "AttributeBundle.StyleAttributeValue"); }
internal static bool AttributeBundle_isStyleAttributeAColorType(uint p0) { return NativeState.Get<bool>(0, "AttributeBundle.StyleAttributeAColorType"); }
internal static bool ContainerController_isCompositeContainer(long p0) { return NativeState.Get<bool>((long)p0, "ContainerController.CompositeContainer"); }
internal static bool DataRuleContextIsGrandTotalScope(long p0) { return NativeState.Get<bool>((long)p0, "DataRuleContext.GrandTotalScope"); }
internal static bool GARRETRANumericDataContiguousRange_isInRange(long p0, double p1) { return NativeState.Get<bool>((long)p0, "GARRETRANumericDataContiguousRange.InRange"); }
internal static bool GetConditionIsDisjunction(long p0) { return NativeState.Get<bool>((long)p0, "CompoundCondition.Disjunction"); }
internal static bool GetControlKeyExtendsSelection() { return NativeState.Get<bool>(0, "GTLDefaults.ControlKeyExtendsSelection"); }
internal static bool GetInstallBrushController() { return NativeState.Get<bool>(0, "GTLDefaults.InstallBrushController"); }
internal static bool GetIsFormatName(long p0) { return NativeState.Get<bool>((long)p0, "ConstantTextExpression.FormatName"); }
internal static bool GetIsInformatName(long p0) { return NativeState.Get<bool>((long)p0, "ConstantTextExpression.InformatName"); }
internal static bool GetIsXref(long p0) { return NativeState.Get<bool>((long)p0, "ConstantTextExpression.Xref"); }
internal static bool GetLevelIsDateTime(long p0) { return NativeState.Get<bool>((long)p0, "Level.DateTime"); }
internal static bool GetLevelIsDrillable(long p0) { return NativeState.Get<bool>((long)p0, "Level.Drillable"); }
internal static bool GetOverlayZoomControllerHonorsPan() { return NativeState.Get<bool>(0, "GTLDefaults.OverlayZoomControllerHonorsPan"); }
internal static bool GetShowColorSwatchInTips() { return NativeState.Get<bool>(0, "GTLDefaults.ShowColorSwatchInTips"); }
internal static bool GetShowTimeTips() { return NativeState.Get<bool>(0, "GTLDefaults.ShowTimeTips"); }
internal static bool GraphElementController_getCategoryLabelDrillEnabled(long p0) { return NativeState.Get<bool>((long)p0, "GraphElementController.CategoryLabelDrillEnabled"); }
internal static bool GraphElementController_isAnimated(long p0) { return NativeState.Get<bool>((long)p0, "GraphElementController.Animated"); }
internal static bool GraphElementController_isOverviewAxisOn(long p0) { return NativeState.Get<bool>((long)p0, "GraphElementController.OverviewAxisOn"); }
internal static bool GraphElementController_supportsSelectShortestPath(long p0) { return NativeState.Get<bool>((long)p0, "GraphElementController.supportsSelectShortestPath"); }
internal static bool Graph_isOverviewSupported(long p0) { return NativeState.Get<bool>((long)p0, "Graph.OverviewSupported"); }
internal static bool Graph_isZoomOverlaySupported(long p0) { return NativeState.Get<bool>((long)p0, "Graph.ZoomOverlaySupported"); }
internal static bool HasFixedSignature(long p0) { return NativeState.Get<bool>((long)p0, "FunctionExpression.FixedSignature"); }
internal static bool HasTimings() { return NativeState.Get<bool>(0, "NetworkTimings.Timings"); }
internal static bool HudController_isFiltered(long p0) { return NativeState.Get<bool>((long)p0, "HudController.Filtered"); }
internal static bool HudController_isOnlyFiltered(long p0) { return NativeState.Get<bool>((long)p0, "HudController.OnlyFiltered"); }
internal static bool IsNetworkAvailable() { return NativeState.Get<bool>(0, "NetworkManager.NetworkAvailable"); }
internal static bool IsUnaryFunction(long p0) { return NativeState.Get<bool>((long)p0, "FunctionExpression.Unary"); }
internal static bool ItemMoveEvent_hasEnded(long p0) { return NativeState.Get<bool>((long)p0, "ItemMoveEvent.Ended"); }
internal static bool ItemOpenCloseEvent_getOpen(long p0) { return NativeState.Get<bool>((long)p0, "ItemOpenCloseEvent.Open"); }
internal static bool ItemResizedEvent_hasEnded(long p0) { return NativeState.Get<bool>((long)p0, "ItemResizedEvent.Ended"); }
internal static bool ItemsDraggedEvent_targetItemAccepted(long p0) { return NativeState.Get<bool>((long)p0, "ItemsDraggedEvent.targetItemAccepted"); }
internal static bool LocationFeature_isSelected(long p0) { return NativeState.Get<bool>((long)p0, "LocationFeature.Selected"); }
internal static bool LocationFeature_isVisible(long p0) { return NativeState.Get<bool>((long)p0, "LocationFeature.Visible"); }
internal static bool LocationOperations_canDoGeographicSelections(long p0) { return NativeState.Get<bool>((long)p0, "LocationOperations.DoGeographicSelections"); }
internal static bool LocationOperations_canDoSearch(long p0) { return NativeState.Get<bool>((long)p0, "LocationOperations.DoSearch"); }
internal static bool MetaDataQueryIsSuccess(long p0) { return NativeState.Get<bool>((long)p0, "MetaDataQuery.Success"); }
internal static bool NavigationManager_areSectionFiltersActive(long p0) { return NativeState.Get<bool>((long)p0, "NavigationManager.SectionFiltersActive"); }
internal static bool PieChartDataLabelContent_any(long p0) { return NativeState.Get<bool>((long)p0, "PieChartDataLabelContent.any"); }
internal static bool ReportSession_canResetState(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.ResetState"); }
internal static bool ReportSession_canSaveReport(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.SaveReport"); }
internal static bool ReportSession_canSaveState(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.SaveState"); }
internal static bool ReportSession_getAutoSavePrimaryState(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.AutoSavePrimaryState"); }
internal static bool ReportSession_hasPrimaryStateChangedSinceLastSave(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.PrimaryStateChangedSinceLastSave"); }
internal static bool ReportSession_isReportOpen(long p0) { return NativeState.Get<bool>((long)p0, "ReportSession.ReportOpen"); }
internal static bool Report_isTransient(long p0) { return NativeState.Get<bool>((long)p0, "Report.Transient"); }
internal static bool Route_getArrowEnabled(long p0) { return NativeState.Get<bool>((long)p0, "Route.ArrowEnabled"); }
internal static bool RowStatesAreAnyExcluded(long p0) { return NativeState.Get<bool>((long)p0, "RowStates.AnyExcluded"); }
internal static bool RowStatesAreAnyHighlighted(long p0) { return NativeState.Get<bool>((long)p0, "RowStates.AnyHighlighted"); }
internal static bool RowStatesAreAnySelected(long p0) { return NativeState.Get<bool>((long)p0, "RowStates.AnySelected"); }
internal static bool SortDescriptor_getAscending(long p0) { return NativeState.Get<bool>((long)p0, "SortDescriptor.Ascending"); }
internal static bool SortStateHasDimensionalSortStatement(long p0) { return NativeState.Get<bool>((long)p0, "SortState.DimensionalSortStatement"); }
internal static bool SortStateHasRelationalSortStatement(long p0) { return NativeState.Get<bool>((long)p0, "SortState.RelationalSortStatement"); }
internal static bool StyleChain_getStyleAttributeBoolValue(long p0, SybeTix.AttributeNames p1, bool p2) { return NativeState.Get<bool>((long)p0, "StyleChain.StyleAttributeBoolValue"); }
internal static bool StyleChain_hasStyleAttributeValue(long p0, SybeTix.AttributeNames p1) { return NativeState.Get<bool>((long)p0, "StyleChain.StyleAttributeValue"); }
internal static bool StyleChain_hasStyleAttributeValueAboveBase(long p0, SybeTix.AttributeNames p1) { return NativeState.Get<bool>((long)p0, "StyleChain.StyleAttributeValueAboveBase"); }
internal static bool SubscribedFoldersManager_shouldAllowFolderSubscription(long p0) { return NativeState.Get<bool>((long)p0, "SubscribedFoldersManager.AllowFolderSubscription"); }
internal static bool TooltipMapController_canDoDistanceSelections(long p0) { return NativeState.Get<bool>((long)p0, "TooltipMapController.DoDistanceSelections"); }
internal static bool TooltipMapController_canDoDriveTime(long p0) { return NativeState.Get<bool>((long)p0, "TooltipMapController.DoDriveTime"); }
internal static bool TooltipOptionsController_columnIsFrozen(long p0) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.columnIsFrozen"); }
internal static bool TooltipOptionsController_columnIsUsingCompactFormat(long p0) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.columnIsUsingCompactFormat"); }
internal static bool TooltipOptionsController_isTotalVisible(long p0, NorveTor.TotalAxisType p1, NorveTor.TotalScopeType p2) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.TotalVisible"); }
internal static bool TooltipOptionsController_supportsCellVisuals(long p0) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.supportsCellVisuals"); }
internal static bool TooltipOptionsController_supportsCompactFormat(long p0) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.supportsCompactFormat"); }
internal static bool TooltipOptionsController_supportsFreezingColumns(long p0) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.supportsFreezingColumns"); }
internal static bool TooltipOptionsController_supportsTotal(long p0, NorveTor.TotalAxisType p1, NorveTor.TotalScopeType p2) { return NativeState.Get<bool>((long)p0, "TooltipOptionsController.supportsTotal"); }
internal static bool UnfreezeLocalizationContext(long p0, double p1) { return NativeState.Get<bool>((long)p0, "LocalizationContext.unfreeze"); }
internal static bool ViewportChangeRequestedEvent_isGestureComplete(long p0) { return NativeState.Get<bool>((long)p0, "ViewportChangeRequestedEvent.GestureComplete"); }
internal static bool ViewportPagingEvent_getUseUnboundedData(long p0) { return NativeState.Get<bool>((long)p0, "ViewportPagingEvent.UseUnboundedData"); }
internal static bool VisualizationRecipe_isInReport(long p0) { return NativeState.Get<bool>((long)p0, "VisualizationRecipe.InReport"); }
internal static bool aamu;
internal static bool bcwi(long p0) { return NativeState.Get<bool>((long)p0, "FileInfo.Directory"); }
internal static bool bcwj(long p0) { return NativeState.Get<bool>((long)p0, "FileInfo.exists"); }
internal static bool bnsd(long p0) { return NativeState.Get<bool>((long)p0, "ChangeController.Redo"); }
internal static bool bnse(long p0) { return NativeState.Get<bool>((long)p0, "ChangeController.Undo"); }
internal static bool bnvt(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "DataController.IndependentResults"); }
internal static bool bnwg(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "DataDefinitionFilterController.SelectionFilterAvailable"); }
internal static bool bnwj(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "DataDefinitionFilterInfo.CASResource"); }
internal static bool bnwk(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "DataDefinitionFilterInfo.ReadOnly"); }
internal static bool bnxa(long p0) { return NativeState.Get<bool>((long)p0, "DataStateChangeEvent.StructureChanged"); }
internal static bool bnxp(long p0) { return NativeState.Get<bool>((long)p0, "DataVisualElementController.supportsMultiSelect"); }
internal static bool bnzh(long p0) { return NativeState.Get<bool>((long)p0, "EsriWebMapElementController.JSONMessage"); }
internal static bool bnzk(long p0) { return NativeState.Get<bool>((long)p0, "ExportDataController.MultipleResultExport"); }
internal static bool boag(long p0) { return NativeState.Get<bool>((long)p0, "ExpressionControlItem.readOnly"); }
internal static bool bogg(long p0) { return NativeState.Get<bool>((long)p0, "MapElementController.Operations"); }
internal static bool bohb(long p0) { return NativeState.Get<bool>((long)p0, "MapElementController.ZoomOut"); }
internal static bool bohc(long p0) { return NativeState.Get<bool>((long)p0, "MapElementController.ZoomIn"); }
internal static bool bohd(long p0) { return NativeState.Get<bool>((long)p0, "MapElementController.DoSearch"); }
internal static bool bojr(long p0) { return NativeState.Get<bool>((long)p0, "PositionedModelController.Convert"); }
internal static bool boju(long p0) { return NativeState.Get<bool>((long)p0, "PositionedModelController.PaddingAvailable"); }
internal static bool boly(long p0) { return NativeState.Get<bool>((long)p0, "PromptElementController.Required"); }
internal static bool bolz(long p0) { return NativeState.Get<bool>((long)p0, "PromptElementController.Parameter"); }
internal static bool bonf(long p0) { return NativeState.Get<bool>((long)p0, "RangeSliderController.TemporalData"); }
internal static bool bong(long p0) { return NativeState.Get<bool>((long)p0, "RangeSliderController.Horizontal"); }
internal static bool boou(long p0, NorveTor.FeatureType p1) { return NativeState.Get<bool>((long)p0, "ReportController.supportsFeature"); }
internal static bool boow(long p0) { return NativeState.Get<bool>((long)p0, "ReportController.AlertableState"); }
internal static bool bopa(long p0) { return NativeState.Get<bool>((long)p0, "ReportController.NarrowScreenLayout"); }
internal static bool bopr(long p0) { return NativeState.Get<bool>((long)p0, "ReportController.LatestLinkForHeaderValue"); }
internal static bool bops(long p0) { return NativeState.Get<bool>((long)p0, "ReportController.ReportFiltersActive"); }
internal static bool boqg(long p0) { return NativeState.Get<bool>((long)p0, "ReportController.StateInvalidatedDueToReportChange"); }
internal static bool borl(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "ResultController.DataEmbedded"); }
internal static bool borm(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<bool>(0, "ResultController.ProcessingData"); }
internal static bool boss(long p0) { return NativeState.Get<bool>((long)p0, "SectionController.InfoWindow"); }
internal static bool bost(long p0) { return NativeState.Get<bool>((long)p0, "SectionController.HiddenSection"); }
internal static bool bosv(long p0) { return NativeState.Get<bool>((long)p0, "SectionController.LinkFiltersActive"); }
internal static bool bosw(long p0) { return NativeState.Get<bool>((long)p0, "SectionController.SectionFiltersActive"); }
internal static bool bovs(long p0) { return NativeState.Get<bool>((long)p0, "TableElementController.SortEnabled"); }
internal static bool bowe(long p0, uint p1) { return NativeState.Get<bool>((long)p0, "TableElementController.Sort"); }
internal static bool boyb(long p0) { return NativeState.Get<bool>((long)p0, "TooltipDrillController.Collapse"); }
internal static bool boyc(long p0) { return NativeState.Get<bool>((long)p0, "TooltipDrillController.Expand"); }
internal static bool boyg(long p0) { return NativeState.Get<bool>((long)p0, "TooltipDrillController.CollapseAll"); }
internal static bool boyh(long p0) { return NativeState.Get<bool>((long)p0, "TooltipDrillController.ExpandAll"); }
internal static bool boyj(long p0) { return NativeState.Get<bool>((long)p0, "TooltipEvent.supportsExpandCollapse"); }
internal static bool boyv(long p0) { return NativeState.Get<bool>((long)p0, "TooltipInfoController.TooltipInfoReady"); }
internal static bool boyw(long p0) { return NativeState.Get<bool>((long)p0, "TooltipInfoController.PickResultsReady"); }
internal static bool bpal(long p0) { return NativeState.Get<bool>((long)p0, "TooltipSortController.RemoveSortLevel"); }
internal static bool bpap(long p0) { return NativeState.Get<bool>((long)p0, "TooltipSortController.ShowResetOption"); }
internal static bool bpas(long p0) { return NativeState.Get<bool>((long)p0, "TooltipSortController.TooltipSortReady"); }
internal static bool bpat(long p0) { return NativeState.Get<bool>((long)p0, "TooltipSortItem.Primary"); }
internal static bool bpby(long p0) { return NativeState.Get<bool>((long)p0, "VisualElementController.supportsInsightReport"); }
internal static bool bpbz(long p0, NorveTor.FeatureType p1) { return NativeState.Get<bool>((long)p0, "VisualElementController.supportsFeature"); }
internal static bool bpcq(long p0) { return NativeState.Get<bool>((long)p0, "VisualElementController.Ready"); }
internal static bool bpcu(long p0) { return NativeState.Get<bool>((long)p0, "VisualPromptContainerElementController.ActionEnabled"); }
internal static bool bpdw(long p0) { return NativeState.Get<bool>((long)p0, "AbstractMapProvider.needsInteractiveCoverage"); }
internal static bool bpfw() { return NativeState.Get<bool>(0, "BaseView.visualEffectsEnabled"); }
internal static bool bpfy() { return NativeState.Get<bool>(0, "BaseView.VisualEffectsEnabled"); }
internal static bool bpgf(long p0) { return NativeState.Get<bool>((long)p0, "BaseView.NeedsLayout"); }
internal static bool bpgg(long p0) { return NativeState.Get<bool>((long)p0, "BaseView.NeedsUpdateDisplayList"); }
internal static bool bpgm(long p0) { return NativeState.Get<bool>((long)p0, "BaseView.ShouldRetainBuffers"); }
internal static bool bpgw(long p0) { return NativeState.Get<bool>((long)p0, "BetweenExpression.InvertedToMatchOutside"); }
internal static bool bpgy(long p0) { return NativeState.Get<bool>((long)p0, "BetweenExpression.includesBoundaries"); }
internal static bool bphh(long p0) { return NativeState.Get<bool>((long)p0, "BinaryRelationalExpression.ignoreSurroundingWhitespace"); }
internal static bool bpmi(long p0) { return NativeState.Get<bool>((long)p0, "CrosstabPickResultEntry.AllOther"); }
internal static bool bpmk(long p0) { return NativeState.Get<bool>((long)p0, "CrosstabPickResultEntry.TotalColumn"); }
internal static bool bpmm(long p0) { return NativeState.Get<bool>((long)p0, "CrosstabPickResultEntry.SubtotalColumn"); }
internal static bool bpou(long p0) { return NativeState.Get<bool>((long)p0, "DataGridPickResultEntry.SparkCell"); }
internal static bool bppg(long p0) { return NativeState.Get<bool>((long)p0, "DataGridPickResultEntry.Selected"); }
internal static bool bpth(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.NoValue"); }
internal static bool bpti(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.Suppressed"); }
internal static bool bptj(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.Sparse"); }
internal static bool bptk(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.MatchesAll"); }
internal static bool bptl(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.AllOthers"); }
internal static bool bptm(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.Missing"); }
internal static bool bptu(long p0) { return NativeState.Get<bool>((long)p0, "DataValue.String"); }
internal static bool bpum(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.DrillButtonVisible"); }
internal static bool bpuo(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.CollapseButtonVisible"); }
internal static bool bpuq(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.ExpandButtonVisible"); }
internal static bool bpus(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.PageDownEndButtonVisible"); }
internal static bool bpuu(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.PageDownButtonVisible"); }
internal static bool bpuw(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.PageUpEndButtonVisible"); }
internal static bool bpuy(long p0) { return NativeState.Get<bool>((long)p0, "DisplayTreeNode.PageUpButtonVisible"); }
internal static bool bpvw(long p0) { return NativeState.Get<bool>((long)p0, "EsriMapServiceInfo.Griddable"); }
internal static bool bqbx(long p0) { return NativeState.Get<bool>((long)p0, "Hierarchy.FromRelational"); }
internal static bool bqca(long p0) { return NativeState.Get<bool>((long)p0, "Hierarchy.DrillDown"); }
internal static bool bqcf(long p0) { return NativeState.Get<bool>((long)p0, "Hierarchy.DrillUp"); }
internal static bool bqcg(long p0) { return NativeState.Get<bool>((long)p0, "Hierarchy.Drillable"); }
internal static bool bqda(long p0) { return NativeState.Get<bool>((long)p0, "InExpression.InvertedMeaning"); }
internal static bool bqdk() { return NativeState.Get<bool>(0, "KeyManager.didHandleLastAction"); }
internal static bool bqdr(long p0) { return NativeState.Get<bool>((long)p0, "LanguageTag.Pseudo"); }
internal static bool bqge(long p0) { return NativeState.Get<bool>((long)p0, "MapSearchHint.IsCollection"); }
internal static bool bqjo(long p0) { return NativeState.Get<bool>((long)p0, "NetworkDataEvent.FollowRedirects"); }
internal static bool bqkh(long p0) { return NativeState.Get<bool>((long)p0, "NetworkDataEvent.ResponseCodeSuccess"); }
internal static bool bqml(long p0) { return NativeState.Get<bool>((long)p0, "PickResult.ShouldUseColor"); }
internal static bool bqon(long p0, double p1) { return NativeState.Get<bool>((long)p0, "ResourceBundle.unfreeze"); }
internal static bool bqop(long p0) { return NativeState.Get<bool>((long)p0, "ResourceBundle.Frozen"); }
internal static bool bqsn(long p0) { return NativeState.Get<bool>((long)p0, "Serializer.XmlDeclaration"); }
internal static bool bqxz(long p0) { return NativeState.Get<bool>((long)p0, "TimeZone.inDaylightTime"); }
internal static bool bqxz(long p0, double p1, SybeTix.DateType p2) { return NativeState.Get<bool>((long)p0, "TimeZone.inDaylightTime"); }
internal static bool bqyj(long p0) { return NativeState.Get<bool>((long)p0, "UndoRedoDirtyStackEvent.Dirty"); }
internal static bool bqyk(long p0) { return NativeState.Get<bool>((long)p0, "UndoRedoStateChangedEvent.Redo"); }
internal static bool bqyl(long p0) { return NativeState.Get<bool>((long)p0, "UndoRedoStateChangedEvent.Undo"); }
internal static bool bqyp(long p0) { return NativeState.Get<bool>((long)p0, "URL.Valid"); }
internal static bool brcx(long p0) { return NativeState.Get<bool>((long)p0, "AxisDisplay.any"); }
internal static bool brsb(long p0) { return NativeState.Get<bool>((long)p0, "LabelValuePickResultDetails.IsTruncated"); }
internal static bool brsd(long p0) { return NativeState.Get<bool>((long)p0, "LabelValuePickResultDetails.IsHyperlink"); }
internal static bool bseo(long p0) { return NativeState.Get<bool>((long)p0, "Role.ConstantRole"); }
internal static bool bsqc(long p0) { return NativeState.Get<bool>((long)p0, "Collection.Empty"); }
internal static bool bsqy(long p0) { return NativeState.Get<bool>((long)p0, "CommentManager.supportsReportLevelComments"); }
internal static bool bsqz(long p0) { return NativeState.Get<bool>((long)p0, "CommentManager.supportsObjectLevelComments"); }
internal static bool bsrj(long p0) { return NativeState.Get<bool>((long)p0, "ConnectionManager.UsePkceForOauth2"); }
internal static bool bssa(long p0) { return NativeState.Get<bool>((long)p0, "ConnectionManager.PersonalizationEnabled"); }
internal static bool bssd(long p0, GTL_transport_Interfaces.Capability p1) { return NativeState.Get<bool>((long)p0, "ConnectionManager.Capability"); }
internal static bool gtl_SankeyDiagramNodeOptions__displayContains(NativeLayouts.NativeBlock0883* p0, LanviNia.SankeyDiagramDisplayEnum p1) { return NativeState.Get<bool>((long)p0, "SankeyDiagramNodeOptions.displayContains"); }
internal static byte* bbmu(long p0) { return (byte*)NativeState.Slot(p0); }
internal static commons.AttributeType.AttributeTypeValue AttributeBundle_getAttributeParseTypeForStyleAttribute(uint p0) { return NativeState.Get<commons.AttributeType.AttributeTypeValue>(0, "AttributeBundle.AttributeParseTypeForStyleAttribute"); }
internal static commons.AttributeType.AttributeTypeValue AttributeBundle_getAttributeTypeForStyleAttribute(uint p0) { return NativeState.Get<commons.AttributeType.AttributeTypeValue>(0, "AttributeBundle.AttributeTypeForStyleAttribute"); }
internal static commons.BinaryRelationalOperator.type bphj(long p0) { return NativeState.Get<commons.BinaryRelationalOperator.type>((long)p0, "BinaryRelationalExpression.Operator"); }
internal static commons.CLogSectionTypes.type bphu(long p0) { return NativeState.Get<commons.CLogSectionTypes.type>((long)p0, "CLogEvent.Level"); }
internal static commons.CellVisualType.type TooltipOptionsController_getCellVisualType(long p0) { return NativeState.Get<commons.CellVisualType.type>((long)p0, "TooltipOptionsController.CellVisualType"); }
internal static commons.CompoundBooleanOperator.CompoundBooleanOperatorKind GetCompoundBooleanOperator(long p0) { return NativeState.Get<commons.CompoundBooleanOperator.CompoundBooleanOperatorKind>((long)p0, "CompoundBooleanExpression.Operator"); }
internal static commons.CrosstabPickButtonType.type bpna(long p0) { return NativeState.Get<commons.CrosstabPickButtonType.type>((long)p0, "CrosstabPickResultEntry.ButtonType"); }
internal static commons.CursorShape.type CursorManagerGetCursorShape() { return NativeState.Get<commons.CursorShape.type>(0, "CursorManager.CursorShape"); }
internal static commons.DataType.DataTypeKind GetLevelDataType(long p0) { return NativeState.Get<commons.DataType.DataTypeKind>((long)p0, "Level.DataType"); }
internal static commons.DataTypeExt.DataTypeExtValue DataItemExpressionGetImposedDataType(long p0) { return NativeState.Get<commons.DataTypeExt.DataTypeExtValue>((long)p0, "DataItemExpression.ImposedDataType"); }
internal static commons.DataTypeExt.DataTypeExtValue GetDataTypeForParameterIndex(long p0, int p1) { return NativeState.Get<commons.DataTypeExt.DataTypeExtValue>((long)p0, "FunctionExpression.DataTypeForParameterIndex"); }
internal static commons.DataTypeExt.DataTypeExtValue GetFunctionReturnType(long p0) { return NativeState.Get<commons.DataTypeExt.DataTypeExtValue>((long)p0, "FunctionExpression.ReturnType"); }
internal static commons.DataTypeExtValue bqsk(long p0) { return NativeState.Get<commons.DataTypeExtValue>((long)p0, "SelectWhenExpression.CompareType"); }
internal static commons.ExpressionKeywords.type bqdp(long p0) { return NativeState.Get<commons.ExpressionKeywords.type>((long)p0, "KeywordExpression.Keyword"); }
internal static commons.FunctionExpressionType.type GetFunctionType(long p0) { return NativeState.Get<commons.FunctionExpressionType.type>((long)p0, "FunctionExpression.FunctionType"); }
internal static commons.ImageFormat.ImageFormatValue Image_getOriginFormat(long p0) { return NativeState.Get<commons.ImageFormat.ImageFormatValue>((long)p0, "Image.OriginFormat"); }
internal static commons.ImageOrigin.ImageOriginValue Image_getOrigin(long p0) { return NativeState.Get<commons.ImageOrigin.ImageOriginValue>((long)p0, "Image.Origin"); }
internal static commons.KeyCode.KeyCodeValue bqdj(long p0) { return NativeState.Get<commons.KeyCode.KeyCodeValue>((long)p0, "KeyEvent.KeyCode"); }
internal static commons.NetworkDataCaptureMode.type GetNetworkDataCaptureMode() { return NativeState.Get<commons.NetworkDataCaptureMode.type>(0, "NetworkDataCapture.Mode"); }
internal static commons.NodeType.type bpvc(long p0) { return NativeState.Get<commons.NodeType.type>((long)p0, "DisplayTreeNode.NodeType"); }
internal static commons.PickEntryType.type bppe(long p0) { return NativeState.Get<commons.PickEntryType.type>((long)p0, "DataGridPickResultEntry.Type"); }
internal static commons.RenderingType.type bpfv(long p0) { return NativeState.Get<commons.RenderingType.type>((long)p0, "BaseView.RenderingType"); }
internal static commons.SerializationStyleValue bqsp(long p0) { return NativeState.Get<commons.SerializationStyleValue>((long)p0, "Serializer.Style"); }
internal static commons.SortDirection.SortDirectionValue DataGridGetSortDirection(long p0, int p1) { return NativeState.Get<commons.SortDirection.SortDirectionValue>((long)p0, "DataGrid.SortDirection"); }
internal static commons.SortDirection.SortDirectionValue bpaj(long p0) { return NativeState.Get<commons.SortDirection.SortDirectionValue>((long)p0, "TooltipSortController.SortDirection"); }
internal static commons.SortDirection.SortDirectionValue bpay(long p0) { return NativeState.Get<commons.SortDirection.SortDirectionValue>((long)p0, "TooltipSortItem.SortDirection"); }
internal static commons.SortDirection.SortDirectionValue bqtq(long p0) { return NativeState.Get<commons.SortDirection.SortDirectionValue>((long)p0, "SortContext.Direction"); }
internal static commons.SortPreprocessing.type bqto(long p0) { return NativeState.Get<commons.SortPreprocessing.type>((long)p0, "SortContext.Preprocessing"); }
internal static commons.StatisticType.type LineChart_getStatisticAsStatisticType(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "LineChart.StatisticAsStatisticType"); }
internal static commons.StatisticType.type TreeMap_getColorStatistic(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "TreeMap.ColorStatisticAsStatisticType"); }
internal static commons.StatisticType.type TreeMap_getSizeStatistic(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "TreeMap.SizeStatisticAsStatisticType"); }
internal static commons.StatisticType.type WaterfallChart_getStatistic(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "WaterfallChart.StatisticAsStatisticType"); }
internal static commons.StatisticType.type brba(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "AbstractPieChart.StatisticAsStatisticType"); }
internal static commons.StatisticType.type brdj(long p0, bool p1, bool p2) { return NativeState.Get<commons.StatisticType.type>((long)p0, "AxisTable.StatisticAsStatisticType"); }
internal static commons.StatisticType.type brdz(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "BarChart.ColorStatisticAsStatisticType"); }
internal static commons.StatisticType.type brea(long p0) { return NativeState.Get<commons.StatisticType.type>((long)p0, "BarChart.StatisticAsStatisticType"); }
internal static commons.VariableScopeType.type VariableScopeCondition_getScopeType(long p0) { return NativeState.Get<commons.VariableScopeType.type>((long)p0, "VariableScopeCondition.ScopeType"); }
internal static commons.WarningLevel.type brai(long p0) { return NativeState.Get<commons.WarningLevel.type>((long)p0, "Warning.Level"); }
internal static double AggregatorGetCount(long p0) { return NativeState.Get<double>((long)p0, "Aggregator.Count"); }
internal static double AggregatorGetMax(long p0) { return NativeState.Get<double>((long)p0, "Aggregator.Max"); }
internal static double AggregatorGetMin(long p0) { return NativeState.Get<double>((long)p0, "Aggregator.Min"); }
internal static double AggregatorGetMissingCount(long p0) { return NativeState.Get<double>((long)p0, "Aggregator.MissingCount"); }
internal static double AggregatorGetNumericValue(long p0, SybeTix.StatisticType p1, double p2) { return NativeState.Get<double>((long)p0, "Aggregator.NumericValue"); }
internal static double AggregatorGetSum(long p0) { return NativeState.Get<double>((long)p0, "Aggregator.Sum"); }
internal static double DataTokensGetNumericConstant(int p0) { return NativeState.Get<double>((long)p0, "DataTokens.NumericConstant"); }
internal static double FreezeLocalizationContext(long p0, double p1) { return NativeState.Get<double>((long)p0, "LocalizationContext.freeze"); }
internal static double GARRETRANumericDataContiguousRange_getMax(long p0) { return NativeState.Get<double>((long)p0, "GARRETRANumericDataContiguousRange.Max"); }
internal static double GARRETRANumericDataContiguousRange_getMin(long p0) { return NativeState.Get<double>((long)p0, "GARRETRANumericDataContiguousRange.Min"); }
internal static double GetConstantNumber(long p0) { return NativeState.Get<double>((long)p0, "ConstantNumberExpression.Number"); }
internal static double ReportSession_getAutoSaveIntervalInSeconds(long p0) { return NativeState.Get<double>((long)p0, "ReportSession.AutoSaveIntervalInSeconds"); }
internal static double ViewportPagingEvent_getHeight(long p0) { return NativeState.Get<double>((long)p0, "ViewportPagingEvent.Height"); }
internal static double ViewportPagingEvent_getWidth(long p0) { return NativeState.Get<double>((long)p0, "ViewportPagingEvent.Width"); }
internal static double ViewportPagingEvent_getX(long p0) { return NativeState.Get<double>((long)p0, "ViewportPagingEvent.X"); }
internal static double ViewportPagingEvent_getY(long p0) { return NativeState.Get<double>((long)p0, "ViewportPagingEvent.Y"); }
internal static double VisualizationRecipe_getPriority(long p0) { return NativeState.Get<double>((long)p0, "VisualizationRecipe.Priority"); }
internal static double bomy(long p0, double p1) { return NativeState.Get<double>((long)p0, "RangeSliderController.snapNumericValue"); }
internal static double bomy(long p0, double p1, double p2) { return NativeState.Get<double>((long)p0, "RangeSliderController.snapNumericValue"); }
internal static double bomz(long p0) { return NativeState.Get<double>((long)p0, "RangeSliderController.SnapInterval"); }
internal static double bona(long p0) { return NativeState.Get<double>((long)p0, "RangeSliderController.CurrentSelectedValue"); }
internal static double bonb(long p0) { return NativeState.Get<double>((long)p0, "RangeSliderController.CurrentSelectedRangeMagnitude"); }
internal static double bptq(long p0) { return NativeState.Get<double>((long)p0, "DataValue.NumericValue"); }
internal static double bqoo(long p0, double p1) { return NativeState.Get<double>((long)p0, "ResourceBundle.freeze"); }
internal static double bqya(long p0) { return NativeState.Get<double>((long)p0, "TimeZone.DaylightSavings"); }
internal static double bqya(long p0, double p1, SybeTix.DateType p2) { return NativeState.Get<double>((long)p0, "TimeZone.DaylightSavings"); }
internal static double bqyb(long p0) { return NativeState.Get<double>((long)p0, "TimeZone.RawOffset"); }
internal static double bqyb(long p0, double p1, SybeTix.DateType p2) { return NativeState.Get<double>((long)p0, "TimeZone.RawOffset"); }
internal static double bqyc(long p0) { return NativeState.Get<double>((long)p0, "TimeZone.Offset"); }
internal static double bqyc(long p0, double p1, SybeTix.DateType p2) { return NativeState.Get<double>((long)p0, "TimeZone.Offset"); }
internal static double bram(long p0) { return NativeState.Get<double>((long)p0, "Warning.Severity"); }
internal static double brfx(long p0) { return NativeState.Get<double>((long)p0, "ContinuousDataStyleGroup.MembersDataMax"); }
internal static double brfy(long p0) { return NativeState.Get<double>((long)p0, "ContinuousDataStyleGroup.MembersDataMin"); }
internal static double* bbty(long p0) { return (double*)NativeState.Slot(p0); }
internal static drabevo.AxisType.type brdd(long p0) { return NativeState.Get<drabevo.AxisType.type>((long)p0, "AxisPickResultDetails.AxisType"); }
internal static drabevo.ContourType.type brge(long p0) { return NativeState.Get<drabevo.ContourType.type>((long)p0, "ContourPlot.ContourType"); }
internal static drabevo.DragMode.DragModeValue GraphElementController_getDragMode(long p0) { return NativeState.Get<drabevo.DragMode.DragModeValue>((long)p0, "GraphElementController.DragMode"); }
internal static drabevo.HorizontalAlignment.type KeyFrameValueOptions_getHAlign(long p0) { return NativeState.Get<drabevo.HorizontalAlignment.type>((long)p0, "KeyFrameValueOptions.HAlign"); }
internal static drabevo.MapPinType.type Pin_getType(long p0) { return NativeState.Get<drabevo.MapPinType.type>((long)p0, "Pin.Type"); }
internal static drabevo.NLDPickResultDetailsType.type NLDPickResultDetails_getDetailType(long p0) { return NativeState.Get<drabevo.NLDPickResultDetailsType.type>((long)p0, "NLDPickResultDetails.DetailType"); }
internal static drabevo.OverviewAxisPickPosition.type OverviewAxisPickResultDetails_getPosition(long p0) { return NativeState.Get<drabevo.OverviewAxisPickPosition.type>((long)p0, "OverviewAxisPickResultDetails.Position"); }
internal static drabevo.ParallelAxisPickPosition.type ParallelAxisPickResultDetails_getPosition(long p0) { return NativeState.Get<drabevo.ParallelAxisPickPosition.type>((long)p0, "ParallelAxisPickResultDetails.Position"); }
internal static drabevo.TabPickResultDetailType.type bsgv(long p0) { return NativeState.Get<drabevo.TabPickResultDetailType.type>((long)p0, "TabPickResultDetails.Type"); }
internal static drabevo.TimeDataTipPosition.type TimePickResultDetails_getTipPosition(long p0) { return NativeState.Get<drabevo.TimeDataTipPosition.type>((long)p0, "TimePickResultDetails.TipPosition"); }
internal static drabevo.VerticalAlignment.type KeyFrameValueOptions_getVAlign(long p0) { return NativeState.Get<drabevo.VerticalAlignment.type>((long)p0, "KeyFrameValueOptions.VAlign"); }
internal static float AttributeBundle_getStyleAttributeFloatValue(long p0, uint p1, float p2) { return NativeState.Get<float>((long)p0, "AttributeBundle.StyleAttributeFloatValue"); }
internal static float CalculateGeoEnrichmentCredits(long p0, int p1, int p2) { return NativeState.Get<float>((long)p0, "MapUtilities.calculateGeoEnrichmentCredits"); }
internal static float CalculateGeocodeCredits(long p0, int p1) { return NativeState.Get<float>((long)p0, "MapUtilities.calculateGeocodeCredits"); }
internal static float ContainerController_getHorizontalTitlePadding(long p0) { return NativeState.Get<float>((long)p0, "ContainerController.HorizontalTitlePadding"); }
internal static float Graph_getLinearScalingFactor(long p0) { return NativeState.Get<float>((long)p0, "Graph.LinearScalingFactor"); }
internal static float LocationOperations_getMaximumBufferDistance(long p0, SybeTix.RoutingMode p1, SybeTix.MapUnits p2) { return NativeState.Get<float>((long)p0, "LocationOperations.MaximumBufferDistance"); }
internal static float StyleChain_getStyleAttributeFloatValue(long p0, SybeTix.AttributeNames p1, float p2) { return NativeState.Get<float>((long)p0, "StyleChain.StyleAttributeFloatValue"); }
internal static float WebMapConstraints_getMaxScale(long p0) { return NativeState.Get<float>((long)p0, "WebMapConstraints.MaxScale"); }
internal static float bogn(long p0, SybeTix.RoutingMode p1, SybeTix.MapUnits p2) { return NativeState.Get<float>((long)p0, "MapElementController.MaximumBufferDistance"); }
internal static float boxf(long p0) { return NativeState.Get<float>((long)p0, "TextElementController.MaxFontHeight"); }
internal static float bpbq(long p0) { return NativeState.Get<float>((long)p0, "VisualController.FooterHeight"); }
internal static float bpgd(long p0, float p1) { return NativeState.Get<float>((long)p0, "BaseView.rtlTransformXValue"); }
internal static float bpmo(long p0) { return NativeState.Get<float>((long)p0, "CrosstabPickResultEntry.CellWidth"); }
internal static float bpmq(long p0) { return NativeState.Get<float>((long)p0, "CrosstabPickResultEntry.CellHeight"); }
internal static float bpms(long p0) { return NativeState.Get<float>((long)p0, "CrosstabPickResultEntry.Y"); }
internal static float bpmu(long p0) { return NativeState.Get<float>((long)p0, "CrosstabPickResultEntry.X"); }
internal static float bpty(long p0, SybeTix.DimensionUnit p1, float p2, float p3) { return NativeState.Get<float>((long)p0, "Dimension.ScalarValueForUnit"); }
internal static float bptz(long p0) { return NativeState.Get<float>((long)p0, "Dimension.asPixels"); }
internal static float bpyy(long p0) { return NativeState.Get<float>((long)p0, "GeocodeInfo.Y"); }
internal static float bpza(long p0) { return NativeState.Get<float>((long)p0, "GeocodeInfo.X"); }
internal static float bqpe(float p0) { return NativeState.Get<float>(0, "ResourceManager.convertCellToPointsUnits"); }
internal static float bqpf(float p0) { return NativeState.Get<float>(0, "ResourceManager.convertPointsToCellUnits"); }
internal static float bqpg() { return NativeState.Get<float>(0, "ResourceManager.DPIScaleFactor"); }
internal static float bqpz(long p0) { return NativeState.Get<float>((long)p0, "RouteInfo.Amount"); }
internal static float bqtb(long p0) { return NativeState.Get<float>((long)p0, "SonificationElement.StereoPanValue"); }
internal static float brbc(long p0) { return NativeState.Get<float>((long)p0, "AbstractPieChart.DonutHole"); }
internal static float brbh(long p0) { return NativeState.Get<float>((long)p0, "AnimationPosition.Interpolation"); }
internal static int AttributeBundle_getId(long p0) { return NativeState.Get<int>((long)p0, "AttributeBundle.Id"); }
internal static int AttributeBundle_getNumberOfOverrides(long p0) { return NativeState.Get<int>((long)p0, "AttributeBundle.NumberOfOverrides"); }
internal static int CellContentEventGetColumnIndex(long p0) { return NativeState.Get<int>((long)p0, "DataGridCellContentEvent.ColumnIndex"); }
internal static int CellContentEventGetRowIndex(long p0) { return NativeState.Get<int>((long)p0, "DataGridCellContentEvent.RowIndex"); }
internal static int ChooseOneIntegerFromRangeChoice_getAnswer(long p0) { return NativeState.Get<int>((long)p0, "ReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoice.Answer"); }
internal static int CursorChangeEventGetCursorShape(long p0) { return NativeState.Get<int>((long)p0, "CursorChangeEvent.CursorShape"); }
internal static int GetBinningCode(long p0) { return NativeState.Get<int>((long)p0, "FormatBinningVariation.BinningCode"); }
internal static int GetCanonicalWidth(long p0) { return NativeState.Get<int>((long)p0, "FormatPresentationVariation.CanonicalWidth"); }
internal static int GetChangedColumnIndex(long p0) { return NativeState.Get<int>((long)p0, "MutableDataSetChangeEvent.ChangedColumnIndex"); }
internal static int GetChangedRowIndex(long p0) { return NativeState.Get<int>((long)p0, "MutableDataSetChangeEvent.ChangedRowIndex"); }
internal static int GetColorSwatchMax() { return NativeState.Get<int>(0, "GTLDefaults.ColorSwatchMax"); }
internal static int GetCurrentExpressionCount(long p0) { return NativeState.Get<int>((long)p0, "FunctionExpression.CurrentExpressionCount"); }
internal static int GetDataSetColumnCount(long p0) { return NativeState.Get<int>((long)p0, "MutableDataSet.NumberOfColumns"); }
internal static int GetDataSetRowCount(long p0) { return NativeState.Get<int>((long)p0, "MutableDataSet.NumberOfRows"); }
internal static int GetDisplayedColumnIndex(long p0, int p1) { return NativeState.Get<int>((long)p0, "CrosstabModelBuilder.DisplayedColumnIndex"); }
internal static int GetMaxParameterCount(long p0) { return NativeState.Get<int>((long)p0, "FunctionExpression.MaxParameterCount"); }
internal static int GetMinParameterCount(long p0) { return NativeState.Get<int>((long)p0, "FunctionExpression.MinParameterCount"); }
internal static int GetNumberOfConstants(long p0) { return NativeState.Get<int>((long)p0, "CompoundConstantExpression.NumberOfConstants"); }
internal static int GetNumberOfRows(long p0) { return NativeState.Get<int>((long)p0, "MutableColumn.NumberOfRows"); }
internal static int InteractionEvent_getSourceSectionIndex(long p0) { return NativeState.Get<int>((long)p0, "InteractionEvent.SourceSectionIndex"); }
internal static int ItemParentChangedEvent_getNewParentObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "ItemParentChangedEvent.NewParentObservationIndex"); }
internal static int ItemParentChangedEvent_getOldParentObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "ItemParentChangedEvent.OldParentObservationIndex"); }
internal static int ItemsDraggedEvent_getDropTargetItemObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "ItemsDraggedEvent.DropTargetItemObservationIndex"); }
internal static int LayoutLatticeOperations_getColumnCount(long p0) { return NativeState.Get<int>((long)p0, "LayoutLatticeOperations.ColumnCount"); }
internal static int LayoutLatticeOperations_getRowCount(long p0) { return NativeState.Get<int>((long)p0, "LayoutLatticeOperations.RowCount"); }
internal static int LayoutLattice_getEffectiveNumColumns(long p0) { return NativeState.Get<int>((long)p0, "LayoutLattice.EffectiveNumColumns"); }
internal static int LayoutLattice_getEffectiveNumRows(long p0) { return NativeState.Get<int>((long)p0, "LayoutLattice.EffectiveNumRows"); }
internal static int LinkAddEvent_getFromNodeObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkAddEvent.FromNodeObservationIndex"); }
internal static int LinkAddEvent_getToNodeObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkAddEvent.ToNodeObservationIndex"); }
internal static int LinkMoveEvent_getFromNodeObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkMoveEvent.FromNodeObservationIndex"); }
internal static int LinkMoveEvent_getLinkObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkMoveEvent.LinkObservationIndex"); }
internal static int LinkMoveEvent_getRelatedNodeObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkMoveEvent.RelatedNodeObservationIndex"); }
internal static int LinkMoveEvent_getToNodeObservationIndex(long p0) { return NativeState.Get<int>((long)p0, "LinkMoveEvent.ToNodeObservationIndex"); }
internal static int LocationFeature_getColor(long p0) { return NativeState.Get<int>((long)p0, "LocationFeature.Color"); }
internal static int NavigationEventGetLevelIndex(long p0) { return NativeState.Get<int>((long)p0, "NavigationEvent.NavigationLevelIndex"); }
internal static int RowStatesGetNumberOfExcludedIndices(long p0) { return NativeState.Get<int>((long)p0, "RowStates.NumberOfExcludedIndices"); }
internal static int RowStatesGetNumberOfHighlightedIndices(long p0) { return NativeState.Get<int>((long)p0, "RowStates.NumberOfHighlightedIndices"); }
internal static int RowStatesGetNumberOfRows(long p0) { return NativeState.Get<int>((long)p0, "RowStates.NumberOfRows"); }
internal static int RowStatesGetNumberOfSelectedIndices(long p0) { return NativeState.Get<int>((long)p0, "RowStates.NumberOfSelectedIndices"); }
internal static int bnvu(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<int>(0, "DataController.NumberOfResults"); }
internal static int bnzo(long p0) { return NativeState.Get<int>((long)p0, "ExportDataController.AvailableNumberOfRows"); }
internal static int bnzq(long p0) { return NativeState.Get<int>((long)p0, "ExportDataController.EndRow"); }
internal static int bnzs(long p0) { return NativeState.Get<int>((long)p0, "ExportDataController.StartRow"); }
internal static int bojv(long p0) { return NativeState.Get<int>((long)p0, "PositionedModelController.ZIndex"); }
internal static int bolb(long p0) { return NativeState.Get<int>((long)p0, "PositionedModelOwnerController.StackActiveVisualIndex"); }
internal static int bopu(long p0) { return NativeState.Get<int>((long)p0, "ReportController.NumberOfSections"); }
internal static int boqp(long p0) { return NativeState.Get<int>((long)p0, "ReportController.MaximumNumberOfActiveSections"); }
internal static int boqr(long p0) { return NativeState.Get<int>((long)p0, "ReportController.CurrentSectionIndex"); }
internal static int bosz(long p0) { return NativeState.Get<int>((long)p0, "SectionController.SectionIndex"); }
internal static int bpbs(long p0) { return NativeState.Get<int>((long)p0, "VisualController.VisualElementPadding"); }
internal static int bpgr(NativeLayouts.NativeBlock0883 p0) { return NativeState.Get<int>(0, "BaseVoucher.Type"); }
internal static int bphp(long p0) { return NativeState.Get<int>((long)p0, "BinningRange.End"); }
internal static int bphq(long p0) { return NativeState.Get<int>((long)p0, "BinningRange.Start"); }
internal static int bpmy(long p0) { return NativeState.Get<int>((long)p0, "CrosstabPickResultEntry.Index"); }
internal static int bpow(long p0) { return NativeState.Get<int>((long)p0, "DataGridPickResultEntry.PickId"); }
internal static int bpoy(long p0) { return NativeState.Get<int>((long)p0, "DataGridPickResultEntry.DropIndex"); }
internal static int bppa(long p0) { return NativeState.Get<int>((long)p0, "DataGridPickResultEntry.RowIndex"); }
internal static int bppc(long p0) { return NativeState.Get<int>((long)p0, "DataGridPickResultEntry.ColumnIndex"); }
internal static int bpts(long p0) { return NativeState.Get<int>((long)p0, "DataValue.StringIndex"); }
internal static int bpuc(long p0) { return NativeState.Get<int>((long)p0, "DisplayTreeNode.Span"); }
internal static int bpyu(long p0) { return NativeState.Get<int>((long)p0, "GeocodeInfo.Score"); }
internal static int bpyw(long p0) { return NativeState.Get<int>((long)p0, "GeocodeInfo.ObjectId"); }
internal static int bqao(long p0) { return NativeState.Get<int>((long)p0, "GeoEnrichmentResult.Decimals"); }
internal static int bqav(long p0) { return NativeState.Get<int>((long)p0, "GeoEnrichmentVariable.Popularity"); }
internal static int bqbw(long p0) { return NativeState.Get<int>((long)p0, "Hierarchy.CurrentLevelIndex"); }
internal static int bqjr(long p0) { return NativeState.Get<int>((long)p0, "NetworkDataEvent.ContentCount"); }
internal static int bqln(long p0) { return NativeState.Get<int>((long)p0, "PickResultEntryDisplayRuleIndicator.Indicator"); }
internal static int bqmr(long p0) { return NativeState.Get<int>((long)p0, "PortableEvent.Type"); }
internal static int bqnd(long p0) { return NativeState.Get<int>((long)p0, "PreferredSizeRequestEvent.ConstrainedSize"); }
internal static int bqnr(long p0) { return NativeState.Get<int>((long)p0, "PromptSelectionController.Mode"); }
internal static int bqof(long p0) { return NativeState.Get<int>((long)p0, "RelationalDataRuleContext.ColumnIndex"); }
internal static int bqpp(long p0) { return NativeState.Get<int>((long)p0, "RouteInfo.Minute"); }
internal static int bqpr(long p0) { return NativeState.Get<int>((long)p0, "RouteInfo.Hour"); }
internal static int bqpt(long p0) { return NativeState.Get<int>((long)p0, "RouteInfo.Day"); }
internal static int bqyx(long p0) { return NativeState.Get<int>((long)p0, "URL.Port"); }
internal static int brak(long p0) { return NativeState.Get<int>((long)p0, "Warning.WarningType"); }
internal static int* ColorPropertyValue(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* GetColorField(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* GetFontStyleField(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* GetFontWeightField(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* LineInterpolationPropertyValue(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* MarkerSymbolPropertyValue(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* afpx = NativeState.Code(1005);
internal static int* afpz = NativeState.Code(1161);
internal static int* afqa = NativeState.Code(1160);
internal static int* afqb = NativeState.Code(1159);
internal static int* afqc = NativeState.Code(1158);
internal static int* afqd = NativeState.Code(1157);
internal static int* afqe = NativeState.Code(1156);
internal static int* afqf = NativeState.Code(1155);
internal static int* afqg = NativeState.Code(1154);
internal static int* afqh = NativeState.Code(1153);
internal static int* afqi = NativeState.Code(1152);
internal static int* afqj = NativeState.Code(1151);
internal static int* afqk = NativeState.Code(1150);
internal static int* afql = NativeState.Code(1149);
internal static int* afqm = NativeState.Code(1148);
internal static int* afqn = NativeState.Code(1147);
internal static int* afqo = NativeState.Code(1146);
internal static int* afqp = NativeState.Code(1145);
internal static int* afqq = NativeState.Code(1144);
internal static int* afqr = NativeState.Code(1143);
internal static int* afqs = NativeState.Code(1142);
internal static int* afqt = NativeState.Code(1141);
internal static int* afqu = NativeState.Code(1140);
internal static int* afqv = NativeState.Code(1139);
internal static int* afqw = NativeState.Code(1138);
internal static int* afqx = NativeState.Code(1137);
internal static int* afqy = NativeState.Code(1136);
internal static int* afqz = NativeState.Code(1135);
internal static int* afra = NativeState.Code(1134);
internal static int* afrb = NativeState.Code(1133);
internal static int* afrc = NativeState.Code(1132);
internal static int* afrd = NativeState.Code(1131);
internal static int* afre = NativeState.Code(1130);
internal static int* afrf = NativeState.Code(1129);
internal static int* afrg = NativeState.Code(1128);
internal static int* afrh = NativeState.Code(1127);
internal static int* afri = NativeState.Code(1126);
internal static int* afrj = NativeState.Code(1125);
internal static int* afrk = NativeState.Code(1124);
internal static int* afrl = NativeState.Code(1123);
internal static int* afrm = NativeState.Code(1122);
internal static int* afrn = NativeState.Code(1121);
internal static int* afro = NativeState.Code(1120);
internal static int* afrp = NativeState.Code(1119);
internal static int* afrq = NativeState.Code(1118);
internal static int* afrr = NativeState.Code(1117);
internal static int* afrs = NativeState.Code(1116);
internal static int* afrt = NativeState.Code(1115);
internal static int* afru = NativeState.Code(1114);
internal static int* afrv = NativeState.Code(1113);
internal static int* afrw = NativeState.Code(1112);
internal static int* afrx = NativeState.Code(1111);
internal static int* afry = NativeState.Code(1110);
internal static int* afrz = NativeState.Code(1109);
internal static int* afsa = NativeState.Code(1108);
internal static int* afsb = NativeState.Code(1107);
internal static int* afsc = NativeState.Code(1106);
internal static int* afsd = NativeState.Code(1105);
internal static int* afse = NativeState.Code(1104);
internal static int* afsf = NativeState.Code(1103);
internal static int* afsg = NativeState.Code(1102);
internal static int* afsh = NativeState.Code(1101);
internal static int* afsi = NativeState.Code(1100);
internal static int* afsj = NativeState.Code(1099);
internal static int* afsk = NativeState.Code(1098);
internal static int* afsl = NativeState.Code(1097);
internal static int* afsm = NativeState.Code(1096);
internal static int* afsn = NativeState.Code(1095);
internal static int* afso = NativeState.Code(1094);
internal static int* afsp = NativeState.Code(1093);
internal static int* afsq = NativeState.Code(1092);
internal static int* afsr = NativeState.Code(1091);
internal static int* afss = NativeState.Code(1090);
internal static int* afst = NativeState.Code(1089);
internal static int* afsu = NativeState.Code(1088);
internal static int* afsv = NativeState.Code(1087);
internal static int* afsw = NativeState.Code(1086);
internal static int* afsx = NativeState.Code(1085);
internal static int* afsy = NativeState.Code(1084);
internal static int* afsz = NativeState.Code(1083);
internal static int* afta = NativeState.Code(1082);
internal static int* aftb = NativeState.Code(1081);
internal static int* aftc = NativeState.Code(1080);
internal static int* aftd = NativeState.Code(1079);
internal static int* afte = NativeState.Code(1078);
internal static int* aftf = NativeState.Code(1077);
internal static int* aftg = NativeState.Code(1076);
internal static int* afth = NativeState.Code(1075);
internal static int* afti = NativeState.Code(1074);
internal static int* aftj = NativeState.Code(1073);
internal static int* aftk = NativeState.Code(1072);
internal static int* aftl = NativeState.Code(1071);
internal static int* aftm = NativeState.Code(1070);
internal static int* aftn = NativeState.Code(1069);
internal static int* afto = NativeState.Code(1068);
internal static int* aftp = NativeState.Code(1067);
internal static int* aftq = NativeState.Code(1066);
internal static int* aftr = NativeState.Code(1065);
internal static int* afts = NativeState.Code(1064);
internal static int* aftt = NativeState.Code(1063);
internal static int* aftu = NativeState.Code(1062);
internal static int* aftv = NativeState.Code(1061);
internal static int* aftw = NativeState.Code(1060);
internal static int* aftx = NativeState.Code(1059);
internal static int* afty = NativeState.Code(1058);
internal static int* aftz = NativeState.Code(1057);
internal static int* afua = NativeState.Code(1056);
internal static int* afub = NativeState.Code(1055);
internal static int* afuc = NativeState.Code(1054);
internal static int* afud = NativeState.Code(1053);
internal static int* afue = NativeState.Code(1052);
internal static int* afuf = NativeState.Code(1051);
internal static int* afug = NativeState.Code(1050);
internal static int* afuh = NativeState.Code(1049);
internal static int* afui = NativeState.Code(1048);
internal static int* afuj = NativeState.Code(1047);
internal static int* afuk = NativeState.Code(1046);
internal static int* aful = NativeState.Code(1045);
internal static int* afum = NativeState.Code(1044);
internal static int* afun = NativeState.Code(1043);
internal static int* afuo = NativeState.Code(1042);
internal static int* afup = NativeState.Code(1041);
internal static int* afuq = NativeState.Code(1040);
internal static int* afur = NativeState.Code(1039);
internal static int* afus = NativeState.Code(1038);
internal static int* afut = NativeState.Code(1037);
internal static int* afuu = NativeState.Code(1036);
internal static int* afuv = NativeState.Code(1035);
internal static int* afuw = NativeState.Code(1034);
internal static int* afux = NativeState.Code(1033);
internal static int* afuy = NativeState.Code(1032);
internal static int* afuz = NativeState.Code(1031);
internal static int* afva = NativeState.Code(1030);
internal static int* afvb = NativeState.Code(1029);
internal static int* afvc = NativeState.Code(1028);
internal static int* afvd = NativeState.Code(1027);
internal static int* afve = NativeState.Code(1026);
internal static int* afvf = NativeState.Code(1025);
internal static int* afvg = NativeState.Code(1024);
internal static int* afvh = NativeState.Code(1023);
internal static int* afvi = NativeState.Code(1022);
internal static int* afvj = NativeState.Code(1021);
internal static int* afvk = NativeState.Code(1020);
internal static int* afvl = NativeState.Code(1019);
internal static int* afvm = NativeState.Code(1018);
internal static int* afvn = NativeState.Code(1017);
internal static int* afvo = NativeState.Code(1016);
internal static int* afvp = NativeState.Code(1015);
internal static int* afvq = NativeState.Code(1014);
internal static int* afvr = NativeState.Code(1013);
internal static int* afvs = NativeState.Code(1012);
internal static int* afvt = NativeState.Code(1011);
internal static int* afvu = NativeState.Code(1010);
internal static int* afvv = NativeState.Code(1009);
internal static int* afvw = NativeState.Code(1008);
internal static int* afvx = NativeState.Code(1007);
internal static int* afvy = NativeState.Code(1006);
internal static int* afvz = NativeState.Code(1004);
internal static int* afwa = NativeState.Code(1003);
internal static int* afwb = NativeState.Code(1002);
internal static int* afwc = NativeState.Code(1001);
internal static int* afwd = NativeState.Code(1000);
internal static int* afwe = NativeState.Code(1256);
internal static int* afwf = NativeState.Code(1255);
internal static int* afwg = NativeState.Code(1254);
internal static int* afwh = NativeState.Code(1253);
internal static int* afwi = NativeState.Code(1252);
internal static int* afwj = NativeState.Code(1251);
internal static int* afwk = NativeState.Code(1250);
internal static int* afwl = NativeState.Code(1249);
internal static int* afwm = NativeState.Code(1248);
internal static int* afwn = NativeState.Code(1247);
internal static int* afwo = NativeState.Code(1246);
internal static int* afwp = NativeState.Code(1245);
internal static int* afwq = NativeState.Code(1244);
internal static int* afwr = NativeState.Code(1243);
internal static int* afws = NativeState.Code(1242);
internal static int* afwt = NativeState.Code(1241);
internal static int* afwu = NativeState.Code(1240);
internal static int* afwv = NativeState.Code(1239);
internal static int* afww = NativeState.Code(1238);
internal static int* afwx = NativeState.Code(1237);
internal static int* afwy = NativeState.Code(1236);
internal static int* afwz = NativeState.Code(1235);
internal static int* afxa = NativeState.Code(1234);
internal static int* afxb = NativeState.Code(1233);
internal static int* afxc = NativeState.Code(1232);
internal static int* afxd = NativeState.Code(1231);
internal static int* afxe = NativeState.Code(1230);
internal static int* afxf = NativeState.Code(1229);
internal static int* afxg = NativeState.Code(1228);
internal static int* afxh = NativeState.Code(1227);
internal static int* afxi = NativeState.Code(1226);
internal static int* afxj = NativeState.Code(1225);
internal static int* afxk = NativeState.Code(1224);
internal static int* afxl = NativeState.Code(1223);
internal static int* afxm = NativeState.Code(1222);
internal static int* afxn = NativeState.Code(1221);
internal static int* afxo = NativeState.Code(1220);
internal static int* afxp = NativeState.Code(1219);
internal static int* afxq = NativeState.Code(1218);
internal static int* afxr = NativeState.Code(1217);
internal static int* afxs = NativeState.Code(1216);
internal static int* afxt = NativeState.Code(1215);
internal static int* afxu = NativeState.Code(1214);
internal static int* afxv = NativeState.Code(1213);
internal static int* afxw = NativeState.Code(1212);
internal static int* afxx = NativeState.Code(1211);
internal static int* afxy = NativeState.Code(1210);
internal static int* afxz = NativeState.Code(1209);
internal static int* afya = NativeState.Code(1208);
internal static int* afyb = NativeState.Code(1207);
internal static int* afyc = NativeState.Code(1206);
internal static int* afyd = NativeState.Code(1205);
internal static int* afye = NativeState.Code(1204);
internal static int* afyf = NativeState.Code(1203);
internal static int* afyg = NativeState.Code(1202);
internal static int* afyh = NativeState.Code(1201);
internal static int* afyi = NativeState.Code(1200);
internal static int* afyj = NativeState.Code(1199);
internal static int* afyk = NativeState.Code(1198);
internal static int* afyl = NativeState.Code(1197);
internal static int* afym = NativeState.Code(1196);
internal static int* afyn = NativeState.Code(1195);
internal static int* afyo = NativeState.Code(1194);
internal static int* afyp = NativeState.Code(1193);
internal static int* afyq = NativeState.Code(1192);
internal static int* afyr = NativeState.Code(1191);
internal static int* afys = NativeState.Code(1190);
internal static int* afyt = NativeState.Code(1189);
internal static int* afyu = NativeState.Code(1188);
internal static int* afyv = NativeState.Code(1187);
internal static int* afyw = NativeState.Code(1186);
internal static int* afyx = NativeState.Code(1185);
internal static int* afyy = NativeState.Code(1184);
internal static int* afyz = NativeState.Code(1183);
internal static int* afza = NativeState.Code(1182);
internal static int* afzb = NativeState.Code(1181);
internal static int* afzc = NativeState.Code(1180);
internal static int* afzd = NativeState.Code(1179);
internal static int* afze = NativeState.Code(1178);
internal static int* afzf = NativeState.Code(1177);
internal static int* afzg = NativeState.Code(1176);
internal static int* afzh = NativeState.Code(1175);
internal static int* afzi = NativeState.Code(1174);
internal static int* afzj = NativeState.Code(1173);
internal static int* afzk = NativeState.Code(1172);
internal static int* afzl = NativeState.Code(1171);
internal static int* afzm = NativeState.Code(1170);
internal static int* afzn = NativeState.Code(1169);
internal static int* afzo = NativeState.Code(1168);
internal static int* afzp = NativeState.Code(1167);
internal static int* afzq = NativeState.Code(1166);
internal static int* afzr = NativeState.Code(1165);
internal static int* afzs = NativeState.Code(1164);
internal static int* afzt = NativeState.Code(1163);
internal static int* afzu = NativeState.Code(1162);
internal static int* bbnb(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* bcek(long p0) { return (int*)NativeState.Slot(p0); }
internal static int* bcke(long p0) { return (int*)NativeState.Slot(p0); }
internal static long* GetInstancePointer() { return (long*)NativeState.Create(); }
internal static sbyte* BoolPropertyValue(long p0) { return (sbyte*)NativeState.Slot(p0); }
internal static sbyte* bbtq(long p0) { return (sbyte*)NativeState.Slot(p0); }
internal static std.BIRDModelContextSharedPtr* bcth(std.BIRDModelContextSharedPtr* p0) { return (std.BIRDModelContextSharedPtr*)NativeState.Construct(p0); }
internal static std.erp* bcwq(std.erp* p0) { return (std.erp*)NativeState.Construct(p0); }
internal static transport.EsriLogonStatus.type bssn(long p0) { return NativeState.Get<transport.EsriLogonStatus.type>((long)p0, "ConnectionManager.EsriLogonStatus"); }
internal static transport.EsriPortalAuthenticationConfigurationType.type bsrm(long p0) { return NativeState.Get<transport.EsriPortalAuthenticationConfigurationType.type>((long)p0, "ConnectionManager.EsriPortalAuthenticationConfiguration"); }
internal static transport.EsriPortalLogonStatus.type bssm(long p0) { return NativeState.Get<transport.EsriPortalLogonStatus.type>((long)p0, "ConnectionManager.EsriPortalLogonStatus"); }
internal static transport.LogonStatus.type bsso(long p0) { return NativeState.Get<transport.LogonStatus.type>((long)p0, "ConnectionManager.LogonStatus"); }
internal static transport.ReportStatus.type ReportStatusTracker_getCurrentValue(long p0) { return NativeState.Get<transport.ReportStatus.type>((long)p0, "ReportStatusTracker.CurrentValue"); }
internal static transport.WebLogonAvailability.type bsrz(long p0) { return NativeState.Get<transport.WebLogonAvailability.type>((long)p0, "ConnectionManager.supportsWebLogonFlow"); }
internal static uint AttributeBundle_getStyleAttributeUnsignedValue(long p0, uint p1, uint p2) { return NativeState.Get<uint>((long)p0, "AttributeBundle.StyleAttributeUnsignedValue"); }
internal static uint GetNumberOfCachedFormatters(long p0) { return NativeState.Get<uint>((long)p0, "FormatterFactory.NumberOfCachedFormatters"); }
internal static uint GetTextureID(long p0) { return NativeState.Get<uint>((long)p0, "NetworkImageEvent.TextureID"); }
internal static uint GetTransferTotal(long p0) { return NativeState.Get<uint>((long)p0, "NetworkProgressEvent.TransferTotal"); }
internal static uint GetTransferredAmount(long p0) { return NativeState.Get<uint>((long)p0, "NetworkProgressEvent.TransferredAmount"); }
internal static uint GetTransferredPercentage(long p0) { return NativeState.Get<uint>((long)p0, "NetworkProgressEvent.TransferredPercentage"); }
internal static uint Image_getTextureID(long p0) { return NativeState.Get<uint>((long)p0, "Image.TextureID"); }
internal static uint KPICellController_getRowIndex(long p0) { return NativeState.Get<uint>((long)p0, "KPICellController.RowIndex"); }
internal static uint KPIElementController_getMaxNumberOfVisuals(long p0) { return NativeState.Get<uint>((long)p0, "KPIElementController.MaxNumberOfVisuals"); }
internal static uint KPIElementController_getMaximumNumberOfKPIs(long p0) { return NativeState.Get<uint>((long)p0, "KPIElementController.MaximumNumberOfKPIs"); }
internal static uint KPIElementController_getNumberOfKPIs(long p0) { return NativeState.Get<uint>((long)p0, "KPIElementController.NumberOfKPIs"); }
internal static uint PageNumberDescription_getPageNumber(long p0) { return NativeState.Get<uint>((long)p0, "PageNumberDescription.PageNumber"); }
internal static uint StyleChain_getStyleAttributeUnsignedValue(long p0, SybeTix.AttributeNames p1, uint p2) { return NativeState.Get<uint>((long)p0, "StyleChain.StyleAttributeUnsignedValue"); }
internal static uint TooltipOptionsController_getCellVisualColor(long p0) { return NativeState.Get<uint>((long)p0, "TooltipOptionsController.CellVisualColor"); }
internal static uint TooltipOptionsController_getCellVisualGradientEndColor(long p0) { return NativeState.Get<uint>((long)p0, "TooltipOptionsController.CellVisualGradientEndColor"); }
internal static uint TooltipOptionsController_getCellVisualGradientStartColor(long p0) { return NativeState.Get<uint>((long)p0, "TooltipOptionsController.CellVisualGradientStartColor"); }
internal static uint bcwl(long p0) { return NativeState.Get<uint>((long)p0, "FileInfo.Size"); }
internal static uint bogm(long p0) { return NativeState.Get<uint>((long)p0, "MapElementController.CurrentPinIndex"); }
internal static uint bohl(long p0) { return NativeState.Get<uint>((long)p0, "MapElementController.CurrentSearchMarkerIndex"); }
internal static uint bojk(long p0) { return NativeState.Get<uint>((long)p0, "PickResultEntryInfo.Color"); }
internal static uint bqgl(long p0) { return NativeState.Get<uint>((long)p0, "MapSearchResult.NodeId"); }
internal static uint bqll(long p0) { return NativeState.Get<uint>((long)p0, "PickResultEntryDisplayRuleIndicator.SwatchColor"); }
internal static uint bqmn(long p0) { return NativeState.Get<uint>((long)p0, "PickResult.Color"); }
internal static uint bqoa(long p0) { return NativeState.Get<uint>((long)p0, "RasterImage.TexId"); }
internal static uint bsqd(long p0) { return NativeState.Get<uint>((long)p0, "Collection.size"); }
internal static vav.PromptOperation.type PromptDescription_getOperation(long p0) { return NativeState.Get<vav.PromptOperation.type>((long)p0, "PromptDescription.Operation"); }
internal static vav.SidePanelControllerLevel.type SidePanelController_getLevel(long p0) { return NativeState.Get<vav.SidePanelControllerLevel.type>((long)p0, "SidePanelController.Level"); }
internal static vav.VisualizationKind.type VisualizationRecipe_getKind(long p0) { return NativeState.Get<vav.VisualizationKind.type>((long)p0, "VisualizationRecipe.Kind"); }
internal static void @delete(NativeLayouts.DescriptionContextStruct* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.FileZipFacility* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.MapRoot* p0, uint p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeAggregatorStruct* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock0117* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock0313* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock0346* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock0828* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock08713* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock1177* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock12312* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock8A* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock8A* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock8C* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(NativeLayouts.NativeBlock8C* p0, ulong p1) { NativeState.Free(p0); }
internal static void @delete(void* p0) { NativeState.Free(p0); }
internal static void @delete(void* p0, int p1) { NativeState.Free(p0); }
internal static void @delete(void* p0, ulong p1) { NativeState.Free(p0); }
internal static void AccessibilityControllerSetLoopOn(long p0, bool p1) { NativeState.Set((long)p0, "AccessibilityController.LoopOn", p1); }
internal static void AggregatorAggregate(long p0, double p1, uint p2, uint p3) {  }
internal static void AttributeBundleActionSetClearAttributeBundle(long p0, bool p1) { NativeState.Set((long)p0, "AttributeBundleAction.ClearAttributeBundle", p1); }
internal static void AttributeBundleTargetRemoveAllDefinitions(long p0) {  }
internal static void AttributeBundle_clear(long p0) {  }
internal static void AttributeBundle_setStyleAttributeBoolValue(long p0, uint p1, bool p2) { NativeState.Set((long)p0, "AttributeBundle.StyleAttributeBoolValue", p1); }
internal static void AttributeBundle_setStyleAttributeFloatValue(long p0, uint p1, float p2) { NativeState.Set((long)p0, "AttributeBundle.StyleAttributeFloatValue", p1); }
internal static void AttributeBundle_setStyleAttributeUnsignedValue(long p0, uint p1, uint p2) { NativeState.Set((long)p0, "AttributeBundle.StyleAttributeUnsignedValue", p1); }
internal static void ChooseOneIntegerFromRangeChoice_setAnswer(long p0, int p1) { NativeState.Set((long)p0, "ReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoice.Answer", p1); }
internal static void ClearFormatterCache(long p0) {  }
internal static void ClearTimings() {  }
internal static void ContainerController_hideTooltip(long p0) {  }
internal static void CopyRowColumnToClipboard(long p0, int p1, bool p2) {  }
internal static void DataGridRendererCopyRowColumn2Clipboard(long p0, int p1, bool p2) {  }
internal static void DataGridResetReorderedColumns(long p0) {  }
internal static void DataGridResetResizedColumns(long p0) {  }
internal static void DataItemExpressionImposeDataType(long p0, SybeTix.DataTypeExt p1) {  }
internal static void DataRuleContextSetIsDebugLoggingEnabled(long p0, bool p1) { NativeState.Set((long)p0, "DataRuleContext.IsDebugLoggingEnabled", p1); }
internal static void DataRuleContextSetIsGrandTotalScope(long p0, bool p1) { NativeState.Set((long)p0, "DataRuleContext.IsGrandTotalScope", p1); }
internal static void DataTokensDestroy(NativeLayouts.NativeTokensData* p0) { NativeState.Free(p0); }
internal static void DeleteCrosstabUtilities(NativeLayouts.NativeUtilities* p0) { NativeState.Free(p0); }
internal static void DeleteCssParser(NativeLayouts.NativeCssParser* p0) { NativeState.Free(p0); }
internal static void DeleteCsvPopulator(NativeLayouts.NativePopulator* p0) { NativeState.Free(p0); }
internal static void DeleteDataSetRow(long p0, int p1) {  }
internal static void DestroyAbstractDataItem(NativeLayouts.NativeDataItemStruct* p0) { NativeState.Free(p0); }
internal static void DestroyAccessibilityController(NativeLayouts.NativeControllerStruct* p0) { NativeState.Free(p0); }
internal static void DestroyAccessibilityElement(NativeLayouts.NativeElementStruct* p0) { NativeState.Free(p0); }
internal static void DestroyAggregator(NativeLayouts.NativeAggregatorStruct* p0) { NativeState.Free(p0); }
internal static void DestroyBlock(NativeLayouts.NativeBlockHeader* p0) { NativeState.Free(p0); }
internal static void DestroyEventCallback(NativeLayouts.NativeEventCallbackStruct* p0) { NativeState.Free(p0); }
internal static void DestroyExpressionUtil(NativeLayouts.ExpressionUtil* p0) { NativeState.Free(p0); }
internal static void DestroyFileSystemManager(NativeLayouts.NativeObjectOne* p0) { NativeState.Free(p0); }
internal static void DestroyFileZipFacility(NativeLayouts.FileZipFacility* p0) { NativeState.Free(p0); }
internal static void DestroyFocusable(NativeLayouts.NativeRecord2* p0) { NativeState.Free(p0); }
internal static void DestroyFormatBinningVariation(NativeLayouts.NativeRecord0052* p0) { NativeState.Free(p0); }
internal static void DestroyFormatPresentationVariation(NativeLayouts.NativeRecord0062* p0) { NativeState.Free(p0); }
internal static void DestroyFormatterFactory(NativeLayouts.NativeRecord0083* p0) { NativeState.Free(p0); }
internal static void DestroyPointVectorObject(NativeLayouts.NativeBlock0857* p0) { NativeState.Free(p0); }
internal static void DestroyRuleAction(NativeLayouts.NativeBlock1146* p0) { NativeState.Free(p0); }
internal static void DestroyRuleContext(NativeLayouts.NativeBlock1164* p0) { NativeState.Free(p0); }
internal static void DestroyRuleDataItemMap(NativeLayouts.NativeBlock1177* p0) { NativeState.Free(p0); }
internal static void DestroyRuleTarget(NativeLayouts.NativeBlock1186* p0) { NativeState.Free(p0); }
internal static void DestroySonificationController(NativeLayouts.NativeBlock0065* p0) { NativeState.Free(p0); }
internal static void GraphElementController_pauseAnimation(long p0) {  }
internal static void GraphElementController_playAnimation(long p0) {  }
internal static void GraphElementController_selectShortestPath(long p0) {  }
internal static void GraphElementController_setCategoryLabelDrillEnabled(long p0, bool p1) { NativeState.Set((long)p0, "GraphElementController.CategoryLabelDrillEnabled", p1); }
internal static void GraphElementController_setDragMode(long p0, LanviNia.DragMode p1) { NativeState.Set((long)p0, "GraphElementController.DragMode", p1); }
internal static void GraphElementController_toggleOverviewAxis(long p0) {  }
internal static void ImageElementController_didAttemptDownload(long p0, bool p1) {  }
internal static void ImageElementController_downloadImage(long p0) {  }
internal static void ImageElementController_willAttemptDownload(long p0) {  }
internal static void Image_delete(NativeLayouts.NativeRecord027* p0) { NativeState.Free(p0); }
internal static void ItemOpenCloseEvent_setOpen(long p0, bool p1) { NativeState.Set((long)p0, "ItemOpenCloseEvent.Open", p1); }
internal static void ItemParentChangedEvent_setNewParentObservationIndex(long p0, int p1) { NativeState.Set((long)p0, "ItemParentChangedEvent.NewParentObservationIndex", p1); }
internal static void ItemParentChangedEvent_setOldParentObservationIndex(long p0, int p1) { NativeState.Set((long)p0, "ItemParentChangedEvent.OldParentObservationIndex", p1); }
internal static void ItemsDraggedEvent_acceptTargetItem(long p0) {  }
internal static void ItemsDraggedEvent_reject(long p0) {  }
internal static void ItemsDraggedEvent_setDropTargetItemObservationIndex(long p0, int p1) { NativeState.Set((long)p0, "ItemsDraggedEvent.DropTargetItemObservationIndex", p1); }
internal static void JobContentElementController_showTooltip(long p0) {  }
internal static void KPICellController_setRowIndex(long p0, uint p1) { NativeState.Set((long)p0, "KPICellController.RowIndex", p1); }
internal static void KPIElementController_setShowAllVisuals(long p0, bool p1) { NativeState.Set((long)p0, "KPIElementController.ShowAllVisuals", p1); }
internal static void KPIElementController_showTooltip(long p0, int p1, int p2) {  }
internal static void KeyFrameValueOptions_setHAlign(long p0, drabevo.HorizontalAlignment.type p1) { NativeState.Set((long)p0, "KeyFrameValueOptions.HAlign", p1); }
internal static void KeyFrameValueOptions_setVAlign(long p0, drabevo.VerticalAlignment.type p1) { NativeState.Set((long)p0, "KeyFrameValueOptions.VAlign", p1); }
internal static void LinkAddEvent_accept(long p0) {  }
internal static void LinkAddEvent_reject(long p0) {  }
internal static void LinkMoveEvent_accept(long p0, bool p1) {  }
internal static void LocationFeature_clearSearch(long p0) {  }
internal static void LocationFeature_setAddressFromReverseGeocode(long p0) {  }
internal static void LocationFeature_setVisible(long p0, bool p1) { NativeState.Set((long)p0, "LocationFeature.Visible", p1); }
internal static void LocationOperations_cancelReverseGeocode(long p0) {  }
internal static void LocationOperations_cancelSearch(long p0) {  }
internal static void LocationOperations_clearAllFeatures(long p0) {  }
internal static void LocationOperations_clearSearch(long p0, bool p1) {  }
internal static void LocationOperations_listenForLocation(long p0, bool p1) {  }
internal static void LocationOperations_setAllFeaturesVisible(long p0, bool p1) { NativeState.Set((long)p0, "LocationOperations.AllFeaturesVisible", p1); }
internal static void NLDPickResultDetails_setDetailType(long p0, drabevo.NLDPickResultDetailsType.type p1) { NativeState.Set((long)p0, "NLDPickResultDetails.DetailType", p1); }
internal static void OverplottingPolicy_set(long p0, bool p1, bool p2) { NativeState.Set((long)p0, "OverplottingPolicy.set", p1); }
internal static void OverviewAxisPickResultDetails_setPosition(long p0, drabevo.OverviewAxisPickPosition.type p1) { NativeState.Set((long)p0, "OverviewAxisPickResultDetails.Position", p1); }
internal static void ParallelAxisPickResultDetails_setPosition(long p0, drabevo.ParallelAxisPickPosition.type p1) { NativeState.Set((long)p0, "ParallelAxisPickResultDetails.Position", p1); }
internal static void PrintCrosstabModel(long p0) {  }
internal static void ReleaseDefaults(NativeLayouts.NativeRecord0543* p0) { NativeState.Free(p0); }
internal static void ReleaseMultiverse(NativeLayouts.NativeBlock0639* p0) { NativeState.Free(p0); }
internal static void ReleaseNetworkDataCapture(NativeLayouts.NativeBlock0706* p0) { NativeState.Free(p0); }
internal static void ReleaseNetworkTimings(NativeLayouts.NativeBlock0776* p0) { NativeState.Free(p0); }
internal static void ReleaseNlsHelper(NativeLayouts.NativeBlock0677* p0) { NativeState.Free(p0); }
internal static void ReleaseObject(long p0) {  }
internal static void ReleaseOutputGenerator(NativeLayouts.NativeOutputGenerator* p0) { NativeState.Free(p0); }
internal static void ReleasePickResultDetails(NativeLayouts.NativeBlock0808* p0) { NativeState.Free(p0); }
internal static void ReleaseViewFactory(NativeLayouts.NativeRecord0613* p0) { NativeState.Free(p0); }
internal static void ReportSession_cancelPrinting(long p0) {  }
internal static void ReportSession_closeReport(long p0) {  }
internal static void ReportSession_openReport(long p0, bool p1) {  }
internal static void ReportSession_resetPrimaryStateToDefault(long p0) {  }
internal static void ReportSession_savePrimaryState(long p0) {  }
internal static void ReportSession_saveReport(long p0) {  }
internal static void ReportSession_setAutoSaveIntervalInSeconds(long p0, double p1) { NativeState.Set((long)p0, "ReportSession.AutoSaveIntervalInSeconds", p1); }
internal static void ReportSession_setAutoSavePrimaryState(long p0, bool p1) { NativeState.Set((long)p0, "ReportSession.AutoSavePrimaryState", p1); }
internal static void ResignKeyboardFocus() {  }
internal static void ResignMouseFocus() {  }
internal static void Route_reset(long p0) {  }
internal static void Route_setArrowEnabled(long p0, bool p1) { NativeState.Set((long)p0, "Route.ArrowEnabled", p1); }
internal static void RowStatesSetExcludedAtIndex(long p0, bool p1, int p2) { NativeState.Set((long)p0, "RowStates.ExcludedAtIndex", p1); }
internal static void RowStatesSetHighlightedAtIndex(long p0, bool p1, int p2) { NativeState.Set((long)p0, "RowStates.HighlightedAtIndex", p1); }
internal static void ScrollViewTo(long p0, float p1, float p2) {  }
internal static void SetChangedColumnIndex(long p0, int p1) { NativeState.Set((long)p0, "MutableDataSetChangeEvent.ChangedColumnIndex", p1); }
internal static void SetChangedRowIndex(long p0, int p1) { NativeState.Set((long)p0, "MutableDataSetChangeEvent.ChangedRowIndex", p1); }
internal static void SetColorSwatchMax(int p0) {  }
internal static void SetCompoundBooleanOperator(long p0, SybeTix.CompoundBooleanOperator p1) { NativeState.Set((long)p0, "CompoundBooleanExpression.Operator", p1); }
internal static void SetConditionIsDisjunction(long p0, bool p1) { NativeState.Set((long)p0, "CompoundCondition.IsDisjunction", p1); }
internal static void SetConstantNumber(long p0, double p1) { NativeState.Set((long)p0, "ConstantNumberExpression.Number", p1); }
internal static void SetControlKeyExtendsSelection(bool p0) { NativeState.Set(0, "GTLDefaults.ControlKeyExtendsSelection", p0); }
internal static void SetInstallBrushController(bool p0) { NativeState.Set(0, "GTLDefaults.InstallBrushController", p0); }
internal static void SetIsFormatName(long p0, bool p1) { NativeState.Set((long)p0, "ConstantTextExpression.IsFormatName", p1); }
internal static void SetIsInformatName(long p0, bool p1) { NativeState.Set((long)p0, "ConstantTextExpression.IsInformatName", p1); }
internal static void SetIsXref(long p0, bool p1) { NativeState.Set((long)p0, "ConstantTextExpression.IsXref", p1); }
internal static void SetNetworkAvailable(bool p0) { NativeState.Set(0, "NetworkManager.NetworkAvailable", p0); }
internal static void SetNetworkDataCaptureMode(SybeTix.NetworkDataCaptureMode p0) { NativeState.Set(0, "NetworkDataCapture.Mode", p0); }
internal static void SetOverlayZoomControllerHonorsPan(bool p0) { NativeState.Set(0, "GTLDefaults.OverlayZoomControllerHonorsPan", p0); }
internal static void SetShowColorSwatchInTips(bool p0) { NativeState.Set(0, "GTLDefaults.ShowColorSwatchInTips", p0); }
internal static void SetShowTimeTips(bool p0) { NativeState.Set(0, "GTLDefaults.ShowTimeTips", p0); }
internal static void SetTextureID(long p0, uint p1) { NativeState.Set((long)p0, "NetworkImageEvent.TextureID", p1); }
internal static void SetUseNetworkImageMock(bool p0) { NativeState.Set(0, "NetworkDataCapture.UseNetworkImageMock", p0); }
internal static void SidePanelController_exitHiddenSection(long p0) {  }
internal static void SidePanelController_requestAlerts(long p0) {  }
internal static void SidePanelController_requestComments(long p0) {  }
internal static void SortStateDestroy(NativeLayouts.NativeBlock0117* p0) { NativeState.Free(p0); }
internal static void SubscribedFoldersManager_checkForZombies(long p0) {  }
internal static void SubscribedFoldersManager_updateFolderSubscriptionsStatus(long p0) {  }
internal static void TimePickResultDetails_setTipPosition(long p0, drabevo.TimeDataTipPosition.type p1) { NativeState.Set((long)p0, "TimePickResultDetails.TipPosition", p1); }
internal static void TooltipMapController_cancelDriveTime(long p0) {  }
internal static void TooltipMapController_doRadial(long p0, float p1, SybeTix.MapUnits p2) {  }
internal static void TooltipMapController_release(NativeLayouts.NativeTooltipMap* p0) { NativeState.Free(p0); }
internal static void TooltipOptionsController_freezeColumnsToLeft(long p0) {  }
internal static void TooltipOptionsController_release(NativeLayouts.NativeTooltipOptions* p0) { NativeState.Free(p0); }
internal static void TooltipOptionsController_setCellVisualColor(long p0, uint p1) { NativeState.Set((long)p0, "TooltipOptionsController.CellVisualColor", p1); }
internal static void TooltipOptionsController_setCellVisualGradientEndColor(long p0, uint p1) { NativeState.Set((long)p0, "TooltipOptionsController.CellVisualGradientEndColor", p1); }
internal static void TooltipOptionsController_setCellVisualGradientStartColor(long p0, uint p1) { NativeState.Set((long)p0, "TooltipOptionsController.CellVisualGradientStartColor", p1); }
internal static void TooltipOptionsController_setCellVisualPosition(long p0, NorveTor.NestedElementPosition p1) { NativeState.Set((long)p0, "TooltipOptionsController.CellVisualPosition", p1); }
internal static void TooltipOptionsController_setCellVisualType(long p0, SybeTix.CellVisualType p1) { NativeState.Set((long)p0, "TooltipOptionsController.CellVisualType", p1); }
internal static void TooltipOptionsController_setCompactFormat(long p0, bool p1) { NativeState.Set((long)p0, "TooltipOptionsController.CompactFormat", p1); }
internal static void TooltipOptionsController_setTotalVisible(long p0, NorveTor.TotalAxisType p1, NorveTor.TotalScopeType p2, bool p3) { NativeState.Set((long)p0, "TooltipOptionsController.TotalVisible", p1); }
internal static void TooltipOptionsController_unfreezeAllColumns(long p0) {  }
internal static void UseCaptureDateTime() {  }
internal static void UseCurrentDateTime() {  }
internal static void VariableScopeCondition_setScopeType(long p0, commons.VariableScopeType.type p1) { NativeState.Set((long)p0, "VariableScopeCondition.ScopeType", p1); }
internal static void ViewportChangeRequestedEvent_accept(long p0) {  }
internal static void ViewportChangeRequestedEvent_ignore(long p0) {  }
internal static void VisualizationRecipe_restoreState(long p0) {  }
internal static void VisualizationRecipe_saveState(long p0) {  }
internal static void VisualizationSection_undoLastRemoveRecipe(long p0) {  }
internal static void WebContentElementController_dispatchSelectEvent(long p0) {  }
internal static void aado(std.BIRDModelContextSharedPtr* p0) { NativeState.Free(p0); }
internal static void aelp(NativeLayouts.BoundRef* p0) {  }
internal static void afjf(NativeLayouts.NativeBlock01513* p0) { NativeState.Free(p0); }
internal static void afjo(NativeLayouts.NativeBlock01613* p0) { NativeState.Free(p0); }
internal static void ahab(NativeLayouts.NativeBlock07013* p0) { NativeState.Free(p0); }
internal static void ajml(NativeLayouts.NativeBlock1212* p0) { NativeState.Free(p0); }
internal static void akas(NativeLayouts.NativeBlock0082* p0) { NativeState.Free(p0); }
internal static void anzv(NativeLayouts.NativeBlock1226* p0) { NativeState.Free(p0); }
internal static void arsx(std.erp* p0) { NativeState.Free(p0); }
internal static void aswz(drabevo.AbstractRenderer* p0) { NativeState.Free(p0); }
internal static void atdh(drabevo.AxisRendererClassFactory* p0) { NativeState.Free(p0); }
internal static void auev(NativeLayouts.NativeRecordSix* p0) { NativeState.Free(p0); }
internal static void aufo(NativeLayouts.NativeBuffer2* p0) { NativeState.Free(p0); }
internal static void aufp(NativeLayouts.NativeElement* p0) { NativeState.Free(p0); }
internal static void aufy(NativeLayouts.NativeRecordEight* p0) { NativeState.Free(p0); }
internal static void augb(NativeLayouts.NativeFormatTwentySix* p0) { NativeState.Free(p0); }
internal static void avap(NativeLayouts.NativeBinningRange* p0) { NativeState.Free(p0); }
internal static void avbu(NativeLayouts.NativeCLog* p0) { NativeState.Free(p0); }
internal static void avbx(NativeLayouts.NativeColorUtilities* p0) { NativeState.Free(p0); }
internal static void awad(NativeLayouts.eej* p0) { NativeState.Free(p0); }
internal static void awae(NativeLayouts.NativeTarget05* p0) { NativeState.Free(p0); }
internal static void awhe(NativeLayouts.NativeStringStruct* p0) { NativeState.Free(p0); }
internal static void awhz(NativeLayouts.DescriptionContextStruct* p0) { NativeState.Free(p0); }
internal static void awim(NativeLayouts.NativeTargetEighteen* p0) { NativeState.Free(p0); }
internal static void awpm(NativeLayouts.NativeRecord0072* p0) { NativeState.Free(p0); }
internal static void awqz(NativeLayouts.NativeRecord0192* p0) { NativeState.Free(p0); }
internal static void awrn(NativeLayouts.NativeRecord0222* p0) { NativeState.Free(p0); }
internal static void awtf(NativeLayouts.NativeRecord0302* p0) { NativeState.Free(p0); }
internal static void awtk(NativeLayouts.NativeRecord029* p0) { NativeState.Free(p0); }
internal static void awuc(NativeLayouts.NativeRecord0342* p0) { NativeState.Free(p0); }
internal static void awul(NativeLayouts.NativeRecord0362* p0) { NativeState.Free(p0); }
internal static void awzd(NativeLayouts.NativeRecord0422* p0) { NativeState.Free(p0); }
internal static void axax(NativeLayouts.NativeRecord0592* p0) { NativeState.Free(p0); }
internal static void axbe(NativeLayouts.NativeRecord061* p0) { NativeState.Free(p0); }
internal static void axcx(NativeLayouts.NativeBlock0688* p0) { NativeState.Free(p0); }
internal static void axgy(NativeLayouts.NativeBlock0828* p0) { NativeState.Free(p0); }
internal static void axhk(NativeLayouts.NativeBlock0795* p0) { NativeState.Free(p0); }
internal static void axij(NativeLayouts.NativeBlock0845* p0) { NativeState.Free(p0); }
internal static void axip(NativeLayouts.NativeBlock0868* p0) { NativeState.Free(p0); }
internal static void axiu(NativeLayouts.NativeBlock0877* p0) { NativeState.Free(p0); }
internal static void axiy(NativeLayouts.NativeBlock0883* p0) { NativeState.Free(p0); }
internal static void axjb(NativeLayouts.NativeBlock08913* p0) { NativeState.Free(p0); }
internal static void axjo(NativeLayouts.NativeBlock0927* p0) { NativeState.Free(p0); }
internal static void axou(NativeLayouts.NativeBlock0977* p0) { NativeState.Free(p0); }
internal static void axox(NativeLayouts.NativeBlock0987* p0) { NativeState.Free(p0); }
internal static void axqa(NativeLayouts.NativeBlock1057* p0) { NativeState.Free(p0); }
internal static void axqj(NativeLayouts.NativeBlock1077* p0) { NativeState.Free(p0); }
internal static void axtr(NativeLayouts.NativeBlock1156* p0) { NativeState.Free(p0); }
internal static void axtx(NativeLayouts.NativeFile2* p0) {  }
internal static void axug(NativeLayouts.NativeBlock1198* p0) { NativeState.Free(p0); }
internal static void axuo(NativeLayouts.NativeBlock1227* p0) { NativeState.Free(p0); }
internal static void ayfh(NativeLayouts.NativeBlock1336* p0) { NativeState.Free(p0); }
internal static void ayfr(NativeLayouts.NativeBlock0026* p0) { NativeState.Free(p0); }
internal static void aygu(NativeLayouts.NativeBlock0077* p0) { NativeState.Free(p0); }
internal static void aygy(NativeLayouts.NativeBlock0089* p0) { NativeState.Free(p0); }
internal static void aygz(NativeLayouts.NativeBlock0106* p0) { NativeState.Free(p0); }
internal static void aykj(NativeLayouts.NativeBlock0286* p0) { NativeState.Free(p0); }
internal static void ayku(NativeLayouts.NativeBlock0346* p0) { NativeState.Free(p0); }
internal static void bbjj(NativeLayouts.NativeBlock0313* p0) { NativeState.Free(p0); }
internal static void bbky(NativeLayouts.RawBlock040* p0) { NativeState.Free(p0); }
internal static void bblb(NativeLayouts.RawBlock043* p0) { NativeState.Free(p0); }
internal static void bblt(NativeLayouts.BoundRef* p0, NativeLayouts.BoundRef* p1) {  }
internal static void bbua(NativeLayouts.RawBlock060* p0) { NativeState.Free(p0); }
internal static void bcqo(NativeLayouts.RawBlock131* p0) { NativeState.Free(p0); }
internal static void bcqr(NativeLayouts.NativeRecord0013* p0) { NativeState.Free(p0); }
internal static void bcrd(NativeLayouts.NativeRecord0043* p0) { NativeState.Free(p0); }
internal static void bcuf(NativeLayouts.NativeRecord0123* p0) { NativeState.Free(p0); }
internal static void bcwh(long p0, int p1) { NativeState.Set((long)p0, "FileInfo.Flags", p1); }
internal static void bcwk(long p0, uint p1) { NativeState.Set((long)p0, "FileInfo.Size", p1); }
internal static void bczn(NativeLayouts.NativeRecord0243* p0) { NativeState.Free(p0); }
internal static void bdsw(bool p0) { NativeState.Set(0, "PlatformInitialization.UseThreadedFetch", p0); }
internal static void bdsx(float p0) { NativeState.Set(0, "PlatformInitialization.DPI", p0); }
internal static void bdud(NativeLayouts.NativeRecord0682* p0) { NativeState.Free(p0); }
internal static void bdve(bool p0) { NativeState.Set(0, "PlatformInitialization.UseManagedResourceManager", p0); }
internal static void bdxe(NativeLayouts.NativeRecord0773* p0) { NativeState.Free(p0); }
internal static void bdxh(NativeLayouts.NativeRecord0783* p0) { NativeState.Free(p0); }
internal static void beol(NativeLayouts.NativeRecord0832* p0) { NativeState.Free(p0); }
internal static void bhhd(NativeLayouts.NativeBlock07910* p0) {  }
internal static void bhqm(NativeLayouts.Chunk29* p0, NativeLayouts.MapNodeAllocator* p1) {  }
internal static void bhry(NativeLayouts.WrapperBase* p0) {  }
internal static void bhtg(NativeLayouts.CnIterator* p0) {  }
internal static void bhti(NativeLayouts.CoIterator* p0) {  }
internal static void bhui(ulong p0) {  }
internal static void bhuw(NativeLayouts.FixedHeader* p0) {  }
internal static void bhxx(NativeLayouts.InlineSlot* p0) {  }
internal static void bibn(NativeLayouts.NativeBlock12312* p0) {  }
internal static void bibp(NativeLayouts.NativeBlock08713* p0) {  }
internal static void bier(NativeLayouts.NativeBlock08512* p0) {  }
internal static void bigx(NativeLayouts.NativeBlock10913* p0) {  }
internal static void bijj(NativeLayouts.NativeSlot0872* p0) {  }
internal static void bilm(NativeLayouts.NativeBlock10114* p0) {  }
internal static void bins(NativeLayouts.LayoutBlock24A* p0) {  }
internal static void biqe(NativeLayouts.NativeBlock09113* p0) {  }
internal static void bist(NativeLayouts.NativeBlock09313* p0) {  }
internal static void bivc(NativeLayouts.NativeBlock09413* p0) {  }
internal static void bixp(NativeLayouts.NativeBlock09213* p0) {  }
internal static void bizx(NativeLayouts.NativeBlock08911* p0) {  }
internal static void bjcj(NativeLayouts.NativeBlock09013* p0) {  }
internal static void bjep(NativeLayouts.NativeBlock08813* p0) {  }
internal static void bjfx(NativeLayouts.NativeSlot0812* p0) {  }
internal static void bjig(NativeLayouts.NativeBlock09712* p0) {  }
internal static void bjkm(NativeLayouts.NativeBlock10014* p0) {  }
internal static void bjom(NativeLayouts.NativeBlock09912* p0) {  }
internal static void bjov(NativeLayouts.NativeBlock09812* p0) {  }
internal static void bjsx(NativeLayouts.NativeBlock10313* p0) {  }
internal static void bjtg(NativeLayouts.KnhIterator* p0) {  }
internal static void bkcs(NativeLayouts.NativeBlock13213* p0) {  }
internal static void bkdb(NativeLayouts.NativeBlock13014* p0) {  }
internal static void bkdk(NativeLayouts.NativeBlock11013* p0) {  }
internal static void bkdt(NativeLayouts.NativeBlock13114* p0) {  }
internal static void bkgy(NativeLayouts.NativeBlock12413* p0) {  }
internal static void bkjd(NativeLayouts.KqrIterator* p0) {  }
internal static void bknk(NativeLayouts.NativeBlock10514* p0) {  }
internal static void bknt(NativeLayouts.NativeBlock10412* p0) {  }
internal static void bkqk(NativeLayouts.NativeBlock10713* p0) {  }
internal static void bksz(NativeLayouts.NativeBlock10814* p0) {  }
internal static void bktr(NativeLayouts.NativeSlot1202* p0) {  }
internal static void bkvq(NativeLayouts.LayoutBlock24B* p0) {  }
internal static void bnqu(long p0, bool p1) {  }
internal static void bnqv(long p0) {  }
internal static void bnsf(long p0) {  }
internal static void bnsg(long p0) {  }
internal static void bnzi(long p0) {  }
internal static void bnzl(long p0) {  }
internal static void bnzm(long p0) {  }
internal static void bnzp(long p0, int p1) { NativeState.Set((long)p0, "ExportDataController.EndRow", p1); }
internal static void bnzr(long p0, int p1) { NativeState.Set((long)p0, "ExportDataController.StartRow", p1); }
internal static void bnzt(long p0, BIRD.ExportNumberFormat.NumberFormatKind p1) { NativeState.Set((long)p0, "ExportDataController.NumberFormat", p1); }
internal static void bnzv(long p0, BIRD.ExportFileFormat.FileFormatKind p1) { NativeState.Set((long)p0, "ExportDataController.FileFormat", p1); }
internal static void boah(long p0) {  }
internal static void boai(long p0, int p1) {  }
internal static void bogh(long p0) {  }
internal static void bogp(long p0) {  }
internal static void bogu(long p0) {  }
internal static void bogv(long p0) {  }
internal static void bogz(long p0) {  }
internal static void boha(long p0) {  }
internal static void bohk(long p0, uint p1, bool p2) { NativeState.Set((long)p0, "MapElementController.CurrentSearchMarkerIndex", p1); }
internal static void bohr(long p0) {  }
internal static void bojt(long p0, bool p1) { NativeState.Set((long)p0, "PositionedModelController.Maximized", p1); }
internal static void bola(long p0, int p1) { NativeState.Set((long)p0, "PositionedModelOwnerController.StackActiveVisualIndex", p1); }
internal static void bomw(long p0, double p1, bool p2) { NativeState.Set((long)p0, "RangeSliderController.CurrentSelectedValue", p1); }
internal static void bomx(long p0, double p1, double p2, bool p3) { NativeState.Set((long)p0, "RangeSliderController.CurrentSelectedRange", p1); }
internal static void boom(long p0) {  }
internal static void boox(long p0) {  }
internal static void booy(long p0, BIRD.GARRETRAReportStateType.type p1) {  }
internal static void booz(long p0) {  }
internal static void bopb(long p0) {  }
internal static void bopc(long p0) {  }
internal static void bopn(long p0, int p1) {  }
internal static void bopo(long p0) {  }
internal static void bopq(long p0, bool p1) { NativeState.Set((long)p0, "ReportController.ReportFiltersActive", p1); }
internal static void boqh(long p0) {  }
internal static void boqm(long p0, NorveTor.WindowSize p1) { NativeState.Set((long)p0, "ReportController.WindowSize", p1); }
internal static void boqo(long p0, int p1) { NativeState.Set((long)p0, "ReportController.MaximumNumberOfActiveSections", p1); }
internal static void boqq(long p0, int p1) { NativeState.Set((long)p0, "ReportController.CurrentSectionIndex", p1); }
internal static void bosu(long p0, bool p1) { NativeState.Set((long)p0, "SectionController.LinkFiltersActive", p1); }
internal static void boum(long p0) {  }
internal static void bovp(long p0, int p1, int p2) {  }
internal static void bovr(long p0, bool p1) { NativeState.Set((long)p0, "TableElementController.SortEnabled", p1); }
internal static void boxh(long p0) {  }
internal static void boxw(long p0) {  }
internal static void boxx(long p0) {  }
internal static void boyd(long p0) {  }
internal static void boye(long p0) {  }
internal static void boyf(long p0, int p1) {  }
internal static void boze(long p0, int p1) {  }
internal static void bpak(long p0, SybeTix.SortDirection p1) {  }
internal static void bpan(long p0) {  }
internal static void bpaq(long p0) {  }
internal static void bpau(long p0, bool p1) { NativeState.Set((long)p0, "TooltipSortItem.Primary", p1); }
internal static void bpax(long p0, commons.SortDirection.SortDirectionValue p1) { NativeState.Set((long)p0, "TooltipSortItem.SortDirection", p1); }
internal static void bpbr(long p0, float p1) { NativeState.Set((long)p0, "VisualController.FooterHeight", p1); }
internal static void bpcp(long p0) {  }
internal static void bpcv(long p0, bool p1) { NativeState.Set((long)p0, "VisualPromptContainerElementController.Active", p1); }
internal static void bpcw(long p0) {  }
internal static void bpcx(long p0) {  }
internal static void bpcy(long p0) {  }
internal static void bpdv(long p0, bool p1) { NativeState.Set((long)p0, "AbstractMapProvider.NeedsInteractiveCoverage", p1); }
internal static void bpfx(bool p0) { NativeState.Set(0, "BaseView.VisualEffectsEnabled", p0); }
internal static void bpgh(long p0, bool p1) { NativeState.Set((long)p0, "BaseView.ShouldClearDisplayListBeforeUpdate", p1); }
internal static void bpgi(long p0, double p1, bool p2) {  }
internal static void bpgl(long p0, bool p1) { NativeState.Set((long)p0, "BaseView.ShouldRetainBuffers", p1); }
internal static void bpgv(long p0, bool p1) { NativeState.Set((long)p0, "BetweenExpression.IsInvertedToMatchOutside", p1); }
internal static void bpgx(long p0, bool p1) { NativeState.Set((long)p0, "BetweenExpression.IncludesBoundaries", p1); }
internal static void bphg(long p0, bool p1) { NativeState.Set((long)p0, "BinaryRelationalExpression.IgnoreSurroundingWhitespace", p1); }
internal static void bphi(long p0, SybeTix.BinaryRelationalOperator p1) { NativeState.Set((long)p0, "BinaryRelationalExpression.Operator", p1); }
internal static void bphx(SybeTix.CLogSectionTypes p0) { NativeState.Set(0, "CLog.LogLevelValue", p0); }
internal static void bphz(SybeTix.CLogSectionTypes p0) {  }
internal static void bpig(long p0, SybeTix.DataUsage p1) { NativeState.Set((long)p0, "ColumnDataItem.DataUsage", p1); }
internal static void bpmh(long p0, bool p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.AllOther", p1); }
internal static void bpmj(long p0, bool p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.TotalColumn", p1); }
internal static void bpml(long p0, bool p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.SubtotalColumn", p1); }
internal static void bpmn(long p0, float p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.CellWidth", p1); }
internal static void bpmp(long p0, float p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.CellHeight", p1); }
internal static void bpmr(long p0, float p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.Y", p1); }
internal static void bpmt(long p0, float p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.X", p1); }
internal static void bpmx(long p0, int p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.Index", p1); }
internal static void bpmz(long p0, SybeTix.CrosstabPickButtonType p1) { NativeState.Set((long)p0, "CrosstabPickResultEntry.ButtonType", p1); }
internal static void bpot(long p0, bool p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.SparkCell", p1); }
internal static void bpov(long p0, int p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.PickId", p1); }
internal static void bpox(long p0, int p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.DropIndex", p1); }
internal static void bpoz(long p0, int p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.RowIndex", p1); }
internal static void bppb(long p0, int p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.ColumnIndex", p1); }
internal static void bppd(long p0, SybeTix.PickEntryType p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.Type", p1); }
internal static void bppf(long p0, bool p1) { NativeState.Set((long)p0, "DataGridPickResultEntry.Selected", p1); }
internal static void bptp(long p0, double p1) { NativeState.Set((long)p0, "DataValue.NumericValue", p1); }
internal static void bptr(long p0, int p1) { NativeState.Set((long)p0, "DataValue.StringIndex", p1); }
internal static void bpub(long p0, int p1) { NativeState.Set((long)p0, "DisplayTreeNode.Span", p1); }
internal static void bpul(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.DrillButtonVisible", p1); }
internal static void bpun(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.CollapseButtonVisible", p1); }
internal static void bpup(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.ExpandButtonVisible", p1); }
internal static void bpur(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.PageDownEndButtonVisible", p1); }
internal static void bput(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.PageDownButtonVisible", p1); }
internal static void bpuv(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.PageUpEndButtonVisible", p1); }
internal static void bpux(long p0, bool p1) { NativeState.Set((long)p0, "DisplayTreeNode.PageUpButtonVisible", p1); }
internal static void bpvb(long p0, SybeTix.NodeType p1) { NativeState.Set((long)p0, "DisplayTreeNode.NodeType", p1); }
internal static void bpvg(long p0) {  }
internal static void bpvo(long p0) {  }
internal static void bpwh(long p0, SybeTix.DataTypeExt p1) { NativeState.Set((long)p0, "ExpressionConditionVariable.DataType", p1); }
internal static void bpwr(long p0, bool p1) { NativeState.Set((long)p0, "ExpressionDescriptionContext.ShouldAddSpaceAfterComma", p1); }
internal static void bpws(long p0, bool p1) { NativeState.Set((long)p0, "ExpressionDescriptionContext.UseMeasureTerminology", p1); }
internal static void bpwt(long p0, SybeTix.ExpressionDescriptionType p1) { NativeState.Set((long)p0, "ExpressionDescriptionContext.DescType", p1); }
internal static void bpwu(long p0, int p1) { NativeState.Set((long)p0, "ExpressionDescriptionContext.DescriptionType", p1); }
internal static void bpxa(NativeLayouts.NativeTargetEighteen p0) {  }
internal static void bpyt(long p0, int p1) { NativeState.Set((long)p0, "GeocodeInfo.Score", p1); }
internal static void bpyv(long p0, int p1) { NativeState.Set((long)p0, "GeocodeInfo.ObjectId", p1); }
internal static void bpyx(long p0, float p1) { NativeState.Set((long)p0, "GeocodeInfo.Y", p1); }
internal static void bpyz(long p0, float p1) { NativeState.Set((long)p0, "GeocodeInfo.X", p1); }
internal static void bqan(long p0, int p1) { NativeState.Set((long)p0, "GeoEnrichmentResult.Decimals", p1); }
internal static void bqcz(long p0, bool p1) { NativeState.Set((long)p0, "InExpression.HasInvertedMeaning", p1); }
internal static void bqdm() {  }
internal static void bqdy(long p0, bool p1, bool p2) { NativeState.Set((long)p0, "LayoutProxy.NarrowScreenLayout", p1); }
internal static void bqdz(long p0) {  }
internal static void bqea(long p0) {  }
internal static void bqgd(long p0, bool p1) { NativeState.Set((long)p0, "MapSearchHint.IsCollection", p1); }
internal static void bqgk(long p0, uint p1) { NativeState.Set((long)p0, "MapSearchResult.NodeId", p1); }
internal static void bqju(long p0, SybeTix.HttpVerb p1) { NativeState.Set((long)p0, "NetworkDataEvent.HttpVerb", p1); }
internal static void bqjv(long p0, SybeTix.NetworkDataResponseCode p1) { NativeState.Set((long)p0, "NetworkDataEvent.ResponseCode", p1); }
internal static void bqka(long p0, bool p1) { NativeState.Set((long)p0, "NetworkDataEvent.FollowRedirects", p1); }
internal static void bqkb(long p0, SybeTix.NetworkDataResponseCode p1) { NativeState.Set((long)p0, "NetworkDataEvent.ExpectedResponseCode", p1); }
internal static void bqkc(long p0, SybeTix.TriState p1) { NativeState.Set((long)p0, "NetworkDataEvent.GuestConnection", p1); }
internal static void bqlk(long p0, uint p1) { NativeState.Set((long)p0, "PickResultEntryDisplayRuleIndicator.SwatchColor", p1); }
internal static void bqlm(long p0, SybeTix.RuleDisplayIndicatorType p1) { NativeState.Set((long)p0, "PickResultEntryDisplayRuleIndicator.Indicator", p1); }
internal static void bqmk(long p0, bool p1) { NativeState.Set((long)p0, "PickResult.ShouldUseColor", p1); }
internal static void bqmm(long p0, uint p1) { NativeState.Set((long)p0, "PickResult.Color", p1); }
internal static void bqnq(long p0, SybeTix.PromptSelectionMode p1) { NativeState.Set((long)p0, "PromptSelectionController.Mode", p1); }
internal static void bqoh(long p0, int p1) { NativeState.Set((long)p0, "RelationalDataRuleContext.RowIndex", p1); }
internal static void bqoi(long p0, int p1) { NativeState.Set((long)p0, "RelationalDataRuleContext.ColumnIndex", p1); }
internal static void bqoj(long p0, int p1, int p2) { NativeState.Set((long)p0, "RelationalDataRuleContext.RowAndColumnIndices", p1); }
internal static void bqou() {  }
internal static void bqov() {  }
internal static void bqow() {  }
internal static void bqpo(long p0, int p1) { NativeState.Set((long)p0, "RouteInfo.Minute", p1); }
internal static void bqpq(long p0, int p1) { NativeState.Set((long)p0, "RouteInfo.Hour", p1); }
internal static void bqps(long p0, int p1) { NativeState.Set((long)p0, "RouteInfo.Day", p1); }
internal static void bqpu(long p0, SybeTix.DriveTimeTrafficType p1) { NativeState.Set((long)p0, "RouteInfo.TrafficType", p1); }
internal static void bqpy(long p0, float p1) { NativeState.Set((long)p0, "RouteInfo.Amount", p1); }
internal static void bqqa(long p0, SybeTix.MapUnits p1) { NativeState.Set((long)p0, "RouteInfo.Units", p1); }
internal static void bqqc(long p0, SybeTix.RoutingMode p1) { NativeState.Set((long)p0, "RouteInfo.Mode", p1); }
internal static void bqrf() {  }
internal static void bqsm(long p0, bool p1) { NativeState.Set((long)p0, "Serializer.XmlDeclaration", p1); }
internal static void bqso(long p0, SybeTix.SerializationStyle p1) { NativeState.Set((long)p0, "Serializer.Style", p1); }
internal static void bqst(long p0) {  }
internal static void bqtn(long p0, commons.SortPreprocessing.type p1) { NativeState.Set((long)p0, "SortContext.Preprocessing", p1); }
internal static void bqtp(long p0, commons.SortDirection.SortDirectionValue p1) { NativeState.Set((long)p0, "SortContext.Direction", p1); }
internal static void bqyw(long p0, int p1) { NativeState.Set((long)p0, "URL.Port", p1); }
internal static void bral(long p0, double p1) { NativeState.Set((long)p0, "Warning.Severity", p1); }
internal static void brbb(long p0, float p1) { NativeState.Set((long)p0, "AbstractPieChart.DonutHole", p1); }
internal static void brdc(long p0, LanviNia.AxisType p1) { NativeState.Set((long)p0, "AxisPickResultDetails.AxisType", p1); }
internal static void brfe(long p0) {  }
internal static void brfv(long p0) {  }
internal static void brgd(long p0, LanviNia.ContourType p1) { NativeState.Set((long)p0, "ContourPlot.ContourType", p1); }
internal static void brgu(long p0) {  }
internal static void brgv(long p0) {  }
internal static void brgw(long p0) {  }
internal static void brgx(long p0) {  }
internal static void brsa(long p0, bool p1) { NativeState.Set((long)p0, "LabelValuePickResultDetails.IsTruncated", p1); }
internal static void brsc(long p0, bool p1) { NativeState.Set((long)p0, "LabelValuePickResultDetails.IsHyperlink", p1); }
internal static void bsgu(long p0, LanviNia.TabPickResultDetailType p1) { NativeState.Set((long)p0, "TabPickResultDetails.Type", p1); }
internal static void bslu(NativeLayouts.GARRETRANetworkManagerImplementation* p0) {  }
internal static void bslx(NativeLayouts.PlatformImplementationFactory* p0) {  }
internal static void bsly() {  }
internal static void bsnz(long p0) {  }
internal static void bspm(long p0, bool p1) {  }
internal static void bspn(long p0) {  }
internal static void bsrr(long p0) {  }
internal static void bsrs(long p0) {  }
internal static void bsry(long p0) {  }
internal static void bssg(long p0) {  }
internal static void cleanup_OBJ_IFillAttributesInterface(NativeLayouts.NativeObjectThree* p0) { NativeState.Free(p0); }
internal static void cleanup_OBJ_IFillPatternAttributesInterface(NativeLayouts.NativeObjectFour* p0) { NativeState.Free(p0); }
internal static void delete_ConditionsUtils__SWIG_0(NativeLayouts.NativeBlock0642* p0) { NativeState.Free(p0); }
internal static void delete_StyleChain__SWIG_0(NativeLayouts.NativeBlock015* p0) { NativeState.Free(p0); }
}
