// Managed types of this part that its files use and that no file declared.
using System;
using System.Runtime.InteropServices;
public partial class TimeZoneInfoHandle : IDisposable { private unsafe commons.TimeZoneInfo* _ptr; public unsafe TimeZoneInfoHandle(commons.TimeZoneInfo* ptr) { _ptr = ptr; } public unsafe commons.TimeZoneInfo* op_PointerDereference() { return _ptr; } public unsafe void Reset(long p) { _ptr = null; } public void Dispose() { Reset(0L); } }
public partial class ero : IDisposable { private unsafe std.erp* _ptr; public unsafe ero(std.erp* ptr) { _ptr = ptr; } public unsafe std.erp* op_PointerDereference() { return _ptr; } public unsafe void Reset(long p) { _ptr = null; } public void Dispose() { Reset(0L); } }
public partial class fdf : IDisposable { private unsafe drabevo.AbstractRenderer* _ptr; public unsafe fdf(drabevo.AbstractRenderer* ptr) { _ptr = ptr; } public unsafe drabevo.AbstractRenderer* op_PointerDereference() { return _ptr; } public unsafe void Reset(long p) { _ptr = null; } public void Dispose() { Reset(0L); } }
public partial class ffa : IDisposable { private unsafe drabevo.AxisRendererClassFactory* _ptr; public unsafe ffa(drabevo.AxisRendererClassFactory* ptr) { _ptr = ptr; } public unsafe drabevo.AxisRendererClassFactory* op_PointerDereference() { return _ptr; } public unsafe void Reset(long p) { _ptr = null; } public void Dispose() { Reset(0L); } }
namespace BIRD {
public partial class BIRDModelContext : IDisposable { private unsafe std.BIRDModelContextSharedPtr* _ptr; public unsafe BIRDModelContext(std.BIRDModelContextSharedPtr* ptr) { _ptr = ptr; } public unsafe std.BIRDModelContextSharedPtr* op_PointerDereference() { return _ptr; } public unsafe void Reset(long p) { _ptr = null; } public void Dispose() { Reset(0L); } }
}
namespace DRABEVO {
/// <summary>
/// Offers only a parameterless constructor, so the message is always the fixed text and no inner
/// exception or extra detail travels with it; a catch block learns nothing beyond the type.
/// </summary>
public class GtlWrappedConstructorFailedException : Exception { public GtlWrappedConstructorFailedException() : base("The native constructor returned no object.") { } }
}
namespace DRABEVO_Managed_Windows_Interfaces {
/// <summary>
/// Declares no members: any class implements it by naming it, and code holding an IKeyChain can
/// only pass it on, compare references or cast it to a concrete type.
/// </summary>
public interface IKeyChain { }
/// <summary>
/// Names no values, so default(PortableExceptionSource) is 0, any int casts to it without error,
/// and ToString on such a value prints the bare number.
/// </summary>
public enum PortableExceptionSource { }
}
namespace GTL_transport_Interfaces {
/// <summary>
/// Holds one protected reference and nothing else. No constructor assigns it, so it stays null
/// until a subclass sets it; getWrappedClass returns it as is, and cleanup sets it back to null.
/// </summary>
public class AbstractTrackerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// Because cleanup is virtual, an override that frees more state should still call base.cleanup(),
/// or getWrappedClass keeps returning the old reference after cleanup.
/// </summary>
public class BaseReportWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// IBasicCatalogSearchViewModel and ICatalogSearchViewModel are unrelated here: neither extends the
/// other, so an object of one is not usable as the other without its own declaration.
/// </summary>
public interface IBasicCatalogSearchViewModel { }
public interface ICatalogSearchViewModel { }
/// <summary>
/// This ICollection is an empty interface of GTL_transport_Interfaces, not
/// System.Collections.ICollection; a file that imports both namespaces must qualify the name or the
/// compiler reports it as ambiguous.
/// </summary>
public interface ICollection { }
public interface ICommentManager { }
public interface IConnectionManager { }
public interface IDepot { }
public interface IPipelineVoucher { }
public interface IReportRendererSetup { }
/// <summary>
/// IReportStatusTracker declares no members and does not mention ReportStatus, so no status can be
/// read through a reference of this type.
/// </summary>
public interface IReportStatusTracker { }
public interface ISortDescriptor { }
public interface ISubscribedFoldersManager { }
/// <summary>
/// With no named values, a LogonStatus can be compared only by number, for example status ==
/// (LogonStatus)0, which is also its default.
/// </summary>
public enum LogonStatus { }
/// <summary>
/// Declares no interface, so a MediaTypeWrapper is not an IMediaType or ITransportModel; only a
/// subclass that lists them would be.
/// </summary>
public class MediaTypeWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum ReportStatus { }
/// <summary>
/// The field is protected, so only this class and its subclasses can set it; outside code reads it
/// through getWrappedClass and cannot replace it.
/// </summary>
public class SubserviceManagerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// A second cleanup call changes nothing: it only assigns null again, leaving the state the first
/// call left.
/// </summary>
public class TransportModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// getWrappedClass is not virtual, so a subclass can change what it returns only by assigning
/// m_PortableObject, not by overriding the getter.
/// </summary>
public class VoucherWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// Empty enum like the others here: Enum.IsDefined returns false for every value, since no name
/// exists to match.
/// </summary>
public enum WebLogonAvailability { }
}
namespace GTL_vav_Interfaces {
/// <summary>
/// Not declared abstract: new AbstractDescriptionWrapper() compiles and yields an object whose
/// getWrappedClass returns null until a subclass sets the field.
/// </summary>
public class AbstractDescriptionWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// Does not derive from AbstractDescriptionWrapper; each wrapper class here declares its own field
/// and methods, so none can be handled through a shared base type.
/// </summary>
public class AbstractPageDescriptionWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public interface IIntegerContiguousRange { }
public interface INavigationManager { }
public interface IPageNumberDescription { }
public interface IPromptDescription { }
public interface IReportSession { }
public interface IReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoice { }
public interface ISASNumericDataContiguousRange { }
public interface ISidePanelController { }
public interface IVisualizationRecipe { }
public interface IVisualizationSection { }
/// <summary>
/// PromptOperation values can come only from numeric casts, so a switch over one must use labels
/// such as (PromptOperation)0.
/// </summary>
public enum PromptOperation { }
/// <summary>
/// Implements no interface,
/// IReportViewerNLUInterpretationChooseOneIntegerFromIntegerContiguousRangeChoice included, so a
/// cast from this wrapper to that interface fails at run time unless a subclass implements it.
/// </summary>
public class ReportViewerNLUInterpretationChooseFromIntegerContiguousRangeChoiceWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum SidePanelControllerLevel { }
public class VAViewerModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// VisualizationKind names no values, so Enum.GetValues(typeof(VisualizationKind)) returns an empty
/// array and a loop over it never runs.
/// </summary>
public enum VisualizationKind { }
}
namespace LanviNia {
/// <summary>
/// Starts with a null reference in m_PortableObject, so code that calls getWrappedClass on a fresh
/// instance gets null and must check before use.
/// </summary>
public class AbstractBarChartWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class AbstractPieChartOtherSliceOptionsWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class AttributesModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// BlendMode defines no members, so Enum.Parse fails with ArgumentException on any name; only
/// numeric strings parse.
/// </summary>
public enum BlendMode { }
public enum ContourType { }
public class ControllerOperationsWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class DRABEVOModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum DataAnimationPickPosition { }
public enum DataSkin { }
public class DataStyleGroupWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum DragMode { }
public class DynamicReferenceContainerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum FillPattern { }
public class GTLModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class GateValuesWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// Shares its name with System.Windows.HorizontalAlignment; in a file importing both System.Windows
/// and LanviNia, an unqualified HorizontalAlignment is ambiguous and will not compile.
/// </summary>
public enum HorizontalAlignment { }
public interface IAbstractPieChart { }
public interface IAnimationPosition { }
public interface IAxisDisplay { }
public interface IAxisPickResultDetails { }
public interface IAxisTable { }
public interface IBarChart { }
/// <summary>
/// IBuffer declares no members; nothing about size or content can be read through it.
/// </summary>
public interface IBuffer { }
public interface IContinuousDataStyleGroup { }
public interface IContinuousDataStyleGroupMember { }
public interface IContourPlot { }
public interface IData3DCoordinate { }
public interface IDataAnimationController { }
public interface IDataAnimationPickResultDetails { }
public interface IDataCoordinate { }
public interface IDataInsetPickResultDetails { }
public interface IDataViewParser { }
public interface IDiscreteLegendEntry { }
public interface IDiscreteSort { }
public interface IDynamicRole { }
public interface IFillOutlineDisplay { }
public interface IFillPatternAttributes { }
public interface IGTLDefaults { }
public interface IGTLSortState { }
public interface IGTLViewFactory { }
public interface IGauge { }
public interface IGenerateNetworkTimingChart { }
/// <summary>
/// IGraph, like the other empty interfaces here, can be implemented by a struct as well as a class;
/// casting such a struct to IGraph boxes it.
/// </summary>
public interface IGraph { }
public interface IGraphCondition { }
public interface IGraphOperations { }
public interface IGraphParserUtil { }
public interface IGraphRenderHelper { }
public interface IGraphRuleAction { }
public interface IGraphRuleContext { }
public interface IGraphSkinModel { }
public interface IGridSparkUtil { }
/// <summary>
/// The event interfaces in this namespace, such as this one, declare no members and do not extend
/// SybeTix.IPortableEvent; only an object that also implements IPortableEvent can reach an
/// EventCallbackDelegate handler.
/// </summary>
public interface IHoverAffordanceEvent { }
public interface IInsetPieChartOtherSliceOptions { }
public interface IInsetSizeAttributes { }
/// <summary>
/// IItemEvent is not a base of IItemMoveEvent, IItemOpenCloseEvent, IItemParentChangedEvent or
/// IItemResizedEvent; each stands alone, so handling them together needs separate type checks.
/// </summary>
public interface IItemEvent { }
public interface IItemMoveEvent { }
public interface IItemOpenCloseEvent { }
public interface IItemParentChangedEvent { }
public interface IItemResizedEvent { }
public interface IItemsDraggedEvent { }
/// <summary>
/// IKPIChart is unrelated to NorveTor's IKPIElementController and IKPICellController; none of them
/// extends another.
/// </summary>
public interface IKPIChart { }
public interface IKeyFrameValueOptions { }
public interface IKeyValueDisplayElements { }
public interface ILabelValuePickResultDetails { }
public interface ILayoutDataMatrix { }
public interface ILayoutLattice { }
public interface ILayoutLatticeOperations { }
public interface ILineChart { }
public interface ILinkAddEvent { }
public interface ILinkMoveEvent { }
public interface ILocationFeature { }
public interface ILocationOperations { }
public interface INLDPickResultDetails { }
public interface IOutputGenerator { }
public interface IOverplottingPolicy { }
public interface IOverviewAxisPickResultDetails { }
public interface IParallelAxisPickResultDetails { }
public interface IPieChartDataLabelContent { }
public interface IPieChartDonutOptions { }
public interface IPin { }
public interface IRangeEntryAttributes { }
public interface IRole { }
public interface IRoute { }
public interface ITabPickResultDetails { }
public interface ITimePickResultDetails { }
public interface ITransparencyRampOptions { }
public interface ITreeMap { }
public interface IViewportChangeRequestedEvent { }
public interface IViewportPagingEvent { }
public interface IWaterfallChart { }
public interface IWebMapConstraints { }
/// <summary>
/// ImageFillType and ImageFitStyle are distinct empty enums; converting one to the other needs an
/// explicit cast through their numbers.
/// </summary>
public enum ImageFillType { }
public enum ImageFitStyle { }
public enum KPISkin { }
/// <summary>
/// LayoutWrapper below does not inherit from LayoutOperationsWrapper; each holds its own
/// m_PortableObject, so cleanup on one leaves the other untouched.
/// </summary>
public class LayoutOperationsWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class LayoutWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum LineInterpolation { }
public enum MapPinType { }
/// <summary>
/// MarkerSymbol has no names, so a value stored as its number round-trips unchanged, but ToString
/// gives only digits.
/// </summary>
public enum MarkerSymbol { }
public enum NLDPickResultDetailsType { }
public class OverlayWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum OverviewAxisPickPosition { }
public enum ParallelAxisPickPosition { }
/// <summary>
/// RegionWrapper.cleanup only drops the managed reference; nothing in it calls into the object held
/// by m_PortableObject.
/// </summary>
public class RegionWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
}
namespace NorveTor {
/// <summary>
/// AutoInteractionMode names no values; 0, its default, is the value that any unset field of this
/// type holds.
/// </summary>
public enum AutoInteractionMode { }
/// <summary>
/// Does not implement NorveTor.IBIRDModel, so it cannot be assigned to that interface; only a
/// subclass declaring the interface could be.
/// </summary>
public class BIRDModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum ConditionScope { }
public enum ContainerType { }
/// <summary>
/// Like every wrapper class in this file, its state is the single protected field, null from
/// construction until a subclass sets it.
/// </summary>
public class DataDefinitionControllerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum DisplayRuleType { }
public enum ExportFileFormat { }
public enum ExportNumberFormat { }
public enum FeatureType { }
public enum FilterDescriptionSource { }
/// <summary>
/// GARRETRAReportStateType names no states; an unset field of this type holds 0 and compares equal
/// to default(GARRETRAReportStateType).
/// </summary>
public enum GARRETRAReportStateType { }
public enum HeaderLocation { }
public interface IAutoInteractionController { }
public interface IBIRDModelController { }
public interface IBIRDPortableViewFactory { }
public interface IBIRDPromptViewFactory { }
/// <summary>
/// Declares no members, so any class, including one in another assembly, can implement this public
/// interface without writing a method.
/// </summary>
public interface IChangeController { }
public interface IConditionsUtils { }
public interface IContainerController { }
public interface IControllerLoadingContext { }
public interface IDataController { }
public interface IDataDefinitionFilterController { }
public interface IDataDefinitionFilterInfo { }
/// <summary>
/// IDataStateChangeEvent does not extend SybeTix.IPortableEvent; an object must implement both to
/// reach an EventCallbackDelegate handler as this type.
/// </summary>
public interface IDataStateChangeEvent { }
public interface IDataVisualElementController { }
public interface IDisplayRuleInfo { }
public interface IEsriWebMapElementController { }
public interface IExportDataController { }
public interface IExpressionControlItem { }
public interface IFilterDescription { }
public interface IHeaderController { }
public interface IHudController { }
public interface IImageElementController { }
public interface IInteractionEvent { }
public interface IJobContentElementController { }
public interface IMapElementController { }
public interface IMediaContainerController { }
public interface IMetaDataQuery { }
public interface INavigationEvent { }
public interface IPickResultEntryInfo { }
public interface IPositionedModelOwner { }
public interface IPositionedModelOwnerController { }
public interface IPromptElementController { }
public interface IRangeSliderController { }
public interface IRankInfo { }
/// <summary>
/// IReportController and the other controller interfaces here are unrelated to one another; none
/// extends another, so no single one covers them all.
/// </summary>
public interface IReportController { }
public interface IReportStateEvent { }
public interface IResultController { }
public interface IRichTextUtils { }
public interface IRolesInspector { }
public interface ISectionController { }
public interface ISortController { }
public interface IStatusChangeEvent { }
public interface IStoredProcessElementController { }
public interface ITableElementController { }
public interface ITextElementController { }
public interface ITooltipDrillController { }
public interface ITooltipEvent { }
public interface ITooltipInfoController { }
public interface ITooltipLinksController { }
public interface ITooltipMapController { }
public interface ITooltipOptionsController { }
public interface ITooltipSortController { }
public interface ITooltipSortItem { }
public interface IVisualController { }
public interface IVisualElementController { }
public interface IVisualPromptContainerElementController { }
public interface IWebContentElementController { }
public enum IndicatorDisplayType { }
public enum InteractionReason { }
public enum NestedElementPosition { }
/// <summary>
/// PositionedModelWrapper does not implement IPositionedModelOwner or IPositionedModelController; a
/// cast to either fails at run time unless a subclass implements it.
/// </summary>
public class PositionedModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class RankBaseWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class RendererManagerControllerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum ResponsiveLayoutScrollDirection { }
/// <summary>
/// RoleName holds no names of its own, so a RoleName can only be produced by casting an integer.
/// </summary>
public enum RoleName { }
public enum TotalAxisType { }
public enum TotalScopeType { }
/// <summary>
/// VisualContainerElementControllerWrapper is a plain class, not sealed, so subclasses can extend
/// it and override cleanup.
/// </summary>
public class VisualContainerElementControllerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// WindowSize values compare only by number; (WindowSize)1 &gt; (WindowSize)0 holds because enum
/// comparison uses the underlying int.
/// </summary>
public enum WindowSize { }
}
namespace SybeTix {
public enum AttributePriority { }
public enum AttributeType { }
/// <summary>
/// BaseModelWrapper does not implement IBaseModel, IPropertyOwner or IEventDispatcher; passing it
/// where IBaseModel is expected needs a subclass that declares the interface.
/// </summary>
public class BaseModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// Not derived from BaseModelWrapper: code that takes a BaseModelWrapper will not accept a
/// BaseUIModelWrapper, though both have the same members.
/// </summary>
public class BaseUIModelWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum BinaryRelationalOperator { }
public enum BuiltInStyles { }
public enum CLogSectionTypes { }
public enum CellVisualType { }
public enum CompoundBooleanOperator { }
public enum CrosstabPickButtonType { }
/// <summary>
/// CursorShape names no values. ICursorChangeEvent.getCursorShape returns a plain int, so a cast is
/// needed to get a CursorShape, and any int passes that cast.
/// </summary>
public enum CursorShape { }
public class DataSetSelectionControllerWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class DataTreeNodeWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
/// <summary>
/// DataType and DataTypeExt are separate enums with no names; comparing one with the other needs a
/// cast of both to int.
/// </summary>
public enum DataType { }
public enum DataTypeExt { }
public enum DataUsage { }
public enum DateType { }
public enum DimensionUnit { }
public enum DriveTimeTrafficType { }
public class EventDispatcherWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public class ExpressionDataContextWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum ExpressionDescriptionType { }
public enum ExpressionKeywords { }
/// <summary>
/// Shares its name with the System.Windows.FontStyle struct; a file importing System.Windows and
/// SybeTix must qualify FontStyle and, on the next line, FontWeight.
/// </summary>
public enum FontStyle { }
public enum FontWeight { }
public enum FunctionExpressionType { }
/// <summary>
/// IAbstractDataItem and IColumnDataItem are unrelated here; IColumnDataItem does not extend it.
/// </summary>
public interface IAbstractDataItem { }
public interface IAbstractEventCallback { }
public interface IAccessibilityController { }
public interface IAccessibilityElement { }
public interface IAggregator { }
public interface IAttributeBundle { }
public interface IAttributeBundleAction { }
public interface IAttributeBundleTarget { }
public interface IBaseView { }
public interface IBaseVoucher { }
public interface IBetweenExpression { }
public interface IBinaryRelationalExpression { }
public interface IBinningRange { }
public interface ICLog { }
public interface ICLogEvent { }
public interface ICSSParser { }
public interface ICSVPopulator { }
public interface IChainingVoucher { }
public interface IColorUtilities { }
public interface IColumnDataItem { }
public interface ICompoundBooleanExpression { }
public interface ICompoundCondition { }
public interface ICompoundConstantExpression { }
public interface IConstantNumberExpression { }
public interface IConstantTextExpression { }
public interface ICrosstabModelBuilder { }
public interface ICrosstabPickResultEntry { }
public interface ICrosstabRenderer { }
public interface ICrosstabUtilities { }
/// <summary>
/// An implementer must provide getCursorShape. The interface puts no range on its int result, so
/// callers must handle any value.
/// </summary>
public interface ICursorChangeEvent { int getCursorShape(); }
/// <summary>
/// Outside code can only add and remove handlers on All; raising it is up to the implementer.
/// Handlers receive an IPortableEvent and can tell kinds apart by getType(). cleanup is declared
/// with no parameters and no result.
/// </summary>
public interface ICursorManager { event commons.EventCallbackDelegate All; void cleanup(); }
public interface IDataGrid { }
public interface IDataGridCellContentEvent { }
public interface IDataGridPickResultEntry { }
public interface IDataGridRenderer { }
public interface IDataItemExpression { }
public interface IDataRuleContext { }
public interface IDataTokens { }
public interface IDataTreeSortContext { }
/// <summary>
/// IDataValue declares nothing, so no value can be read through it; callers must cast to a concrete
/// type.
/// </summary>
public interface IDataValue { }
public interface IDisplayTreeNode { }
public interface IEsriDirectoryServices { }
public interface IEsriGeoEnrichmentServices { }
public interface IEsriMapServiceInfo { }
public interface IEsriServiceInfo { }
public interface IExpression { }
public interface IExpressionConditionVariable { }
public interface IExpressionDescriptionContext { }
public interface IExpressionUtil { }
public interface IFileInfo { }
public interface IFileSystemManager { }
public interface IFileZipFacility { }
public interface IFillAttributesInterface { }
public interface IFillPatternAttributesInterface { }
public interface IFocusable { }
public interface IFormatBinningVariation { }
public interface IFormatPresentationVariation { }
public interface IFormatter { }
public interface IFunctionExpression { }
public interface IGeoEnrichmentResult { }
public interface IGeoEnrichmentVariable { }
public interface IGeocodeInfo { }
public interface IGraphSkinModelInterface { }
public interface IGridUtilities { }
public interface IHierarchy { }
public interface IHierarchyDataSet { }
public interface IImage { }
public interface IImageCache { }
public interface IImageSet { }
public interface IImageSetBuilder { }
public interface IInExpression { }
/// <summary>
/// IKeyEvent declares no member that returns a KeyCode, so reading a key from it needs a cast to a
/// concrete type.
/// </summary>
public interface IKeyEvent { }
public interface IKeyManager { }
public interface IKeywordExpression { }
public interface ILanguageTag { }
public interface ILayoutProxy { }
public interface ILineAttributesInterface { }
public interface ILocalizationContext { }
public interface IMapConnectionInfo { }
public interface IMapSearchHint { }
public interface IMapSearchResult { }
public interface IMapUtilities { }
public interface IMarkerAttributesInterface { }
public interface IMetadataProvider { }
public interface IMultiverse { }
public interface IMutableColumn { }
public interface IMutableDataSet { }
public interface IMutableDataSetChangeEvent { }
public interface INLSHelper { }
public interface INamedStyleMap { }
public interface INetworkDataCapture { }
public interface INetworkDataEvent { }
public interface INetworkImageEvent { }
public interface INetworkManager { }
public interface INetworkProgressEvent { }
public interface INetworkTimings { }
public interface IPickResultDetails { }
public interface IPickResultEntryDisplayRuleIndicator { }
public interface IPlatformImplementationFactory { }
public interface IPointVectorObject { }
public interface IPortableBidi { }
public interface IPortableCollator { }
/// <summary>
/// Declares no members, unlike IPortableEvent, which requires getType, so an IPortablePackage need
/// not be an event.
/// </summary>
public interface IPortablePackage { }
public interface IPreferredSizeRequestEvent { }
public interface IPresentationVariation { }
public interface IPromptSelectionController { }
public interface IPromptUtilities { }
public interface IPropertyHandle { }
public interface IRasterImage { }
public interface IRelationalDataRuleContext { }
public interface IResourceBundle { }
public interface IResourceManager { }
public interface IRouteInfo { }
public interface IRowStates { }
public interface IRuleAction { }
public interface IRuleCondition { }
public interface IRuleContext { }
public interface IRuleDataItemMap { }
public interface IRuleTarget { }
public interface IRuntime { }
public interface ISASFormat { }
public interface IScrollView { }
public interface ISelectWhenExpression { }
public interface ISelectionControl { }
public interface ISerializer { }
public interface ISimpleMetadataProvider { }
public interface ISonificationController { }
public interface ISonificationElement { }
public interface ISonificationTone { }
public interface ISonificationToneMapper { }
public interface ISortContext { }
public interface ISortState { }
public interface IStyle { }
public interface IStyleChain { }
public interface IStylePropertyHandle { }
public interface ITableCondition { }
public interface ITextAttributesInterface { }
public interface ITiledImageLoader { }
public interface ITimeUtilities { }
public interface ITimeZone { }
/// <summary>
/// ITimeZoneInfo is its own empty interface; System.TimeZoneInfo does not implement it.
/// </summary>
public interface ITimeZoneInfo { }
public interface ITimeZoneSelectorData { }
/// <summary>
/// IURL has no members and is unrelated to System.Uri; converting between the two needs a concrete
/// type.
/// </summary>
public interface IURL { }
public interface IUndoRedoDirtyStackEvent { }
public interface IUndoRedoStateChangedEvent { }
public interface IUnicodeFacility { }
public interface IVariableScopeCondition { }
public interface IWarning { }
/// <summary>
/// ImageFormat shares its name with System.Drawing.Imaging.ImageFormat; where both namespaces are
/// imported, the name must be qualified.
/// </summary>
public enum ImageFormat { }
public enum ImageOrigin { }
/// <summary>
/// Values run from 0 in declaration order: KEYCODE_SHIFT 0, CONTROL 1, ALT 2, NOT_SET 3, SPACEBAR 4
/// up to DOWN_ARROW 12, KEYBOARD_0 13 to KEYBOARD_9 22, and KEYBOARD_A 23 to KEYBOARD_Z 48, so
/// KEYBOARD_C is 25. default(KeyCode) is KEYCODE_SHIFT, not KEYCODE_NOT_SET. Inserting or moving a
/// member renumbers all later ones, which changes any stored or compared number.
/// </summary>
public enum KeyCode { KEYCODE_SHIFT, KEYCODE_CONTROL, KEYCODE_ALT, KEYCODE_NOT_SET, KEYCODE_KEYBOARD_SPACEBAR, KEYCODE_KEYBOARD_PAGE_UP, KEYCODE_KEYBOARD_PAGE_DOWN, KEYCODE_KEYBOARD_END, KEYCODE_KEYBOARD_HOME, KEYCODE_KEYBOARD_LEFT_ARROW, KEYCODE_KEYBOARD_RIGHT_ARROW, KEYCODE_KEYBOARD_UP_ARROW, KEYCODE_KEYBOARD_DOWN_ARROW, KEYCODE_KEYBOARD_0, KEYCODE_KEYBOARD_1, KEYCODE_KEYBOARD_2, KEYCODE_KEYBOARD_3, KEYCODE_KEYBOARD_4, KEYCODE_KEYBOARD_5, KEYCODE_KEYBOARD_6, KEYCODE_KEYBOARD_7, KEYCODE_KEYBOARD_8, KEYCODE_KEYBOARD_9, KEYCODE_KEYBOARD_A, KEYCODE_KEYBOARD_B, KEYCODE_KEYBOARD_C, KEYCODE_KEYBOARD_D, KEYCODE_KEYBOARD_E, KEYCODE_KEYBOARD_F, KEYCODE_KEYBOARD_G, KEYCODE_KEYBOARD_H, KEYCODE_KEYBOARD_I, KEYCODE_KEYBOARD_J, KEYCODE_KEYBOARD_K, KEYCODE_KEYBOARD_L, KEYCODE_KEYBOARD_M, KEYCODE_KEYBOARD_N, KEYCODE_KEYBOARD_O, KEYCODE_KEYBOARD_P, KEYCODE_KEYBOARD_Q, KEYCODE_KEYBOARD_R, KEYCODE_KEYBOARD_S, KEYCODE_KEYBOARD_T, KEYCODE_KEYBOARD_U, KEYCODE_KEYBOARD_V, KEYCODE_KEYBOARD_W, KEYCODE_KEYBOARD_X, KEYCODE_KEYBOARD_Y, KEYCODE_KEYBOARD_Z }
public enum NetworkDataCaptureMode { }
public enum NetworkDataResponseCode { }
public enum NodeType { }
public enum PickEntryType { }
/// <summary>
/// PickResultEntryWrapper does not implement ICrosstabPickResultEntry, IDataGridPickResultEntry or
/// NorveTor.IPickResultEntryInfo; each of these must be implemented separately.
/// </summary>
public class PickResultEntryWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
public enum PromptSelectionMode { }
public enum RenderingType { }
public enum RoutingMode { }
public enum RuleDisplayIndicatorType { }
public enum SerializationStyle { }
public enum SonificationScale { }
public enum SonificationStyle { }
public enum SortDirection { }
public enum SortPreprocessing { }
public enum StatisticType { }
/// <summary>
/// Like the others, cleanup here disposes nothing: it clears the managed reference, and only an
/// override can do more.
/// </summary>
public class VariableWrapper { protected global::NativeHandleSeventeen4 m_PortableObject; public global::NativeHandleSeventeen4 getWrappedClass() { return m_PortableObject; } public virtual void cleanup() { m_PortableObject = null; } }
}
namespace commons {
/// <summary>
/// A multicast delegate: with several handlers added, invoking it calls them in the order added,
/// and an exception from one stops the later ones. It returns void, so no handler can report a
/// result back.
/// </summary>
public delegate void EventCallbackDelegate(SybeTix.IPortableEvent e);
/// <summary>
/// Takes no arguments, so a handler learns nothing about the source from the call; it must capture
/// what it needs when subscribing.
/// </summary>
public delegate void GTLFocusEventHandler();
/// <summary>
/// Carries only two ints; no button, modifier key or time stamp travels with the call.
/// </summary>
public delegate void GTLMouseEventHandler(int x, int y);
/// <summary>
/// IGTLMouseEventSource declares no event, so a GTLMouseEventHandler cannot be attached through
/// this interface.
/// </summary>
public interface IGTLMouseEventSource { }
/// <summary>
/// IGTLMouseInputController declares no members and does not extend IGTLMouseEventSource.
/// </summary>
public interface IGTLMouseInputController { }
}
namespace DRABEVO_ReflectionsInterfaces { }
namespace GTL_external_Interfaces { }
namespace GTL_gateway_Interfaces { }
namespace GTL_global_Interfaces { }
namespace GTL_kernel_Interfaces { }
namespace GTL_rose_Interfaces { }
namespace GTL_ui_widgets_Interfaces { }
namespace GtlUsrIf { }
namespace Undo { }
namespace framework { }
namespace platform { }
