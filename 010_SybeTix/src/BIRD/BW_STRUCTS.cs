/*
 * Declares fixed-size value types that match native C++ objects by byte count and alignment only.
 * Each one reserves exactly the number of bytes the native object occupies, so managed code can
 * hold one, embed one, copy one or point at one without seeing any of its members. Every struct
 * here has a single private long at offset 0, and its StructLayout Size pads the rest of the
 * struct. The types share no state and call nothing. Their only contract is that each Size and
 * each 8-byte alignment agree with the native definition, and NativeCppClass marks every one of
 * them as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BIRD;

/// <summary>
/// GraphConditionUsage reserves 376 bytes, which is 47 eight-byte words. The long covers the first
/// 8 bytes and Size pads the other 368. A Size smaller than the fields need would not shrink the
/// struct, so every Size here exceeds 8, and each is a multiple of 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct GraphConditionUsage
{
    /// <summary>
    /// A long is 8-byte aligned, so this struct starts on an 8-byte boundary when it is an array
    /// element or a field inside another struct. A narrower field type would lower that alignment
    /// and could move offsets wherever the struct is embedded.
    /// </summary>
    private long alignment;
}

/// <summary>
/// default(GraphContent) and new GraphContent() zero all 400 bytes, not just the long. Either one
/// gives zeroed memory, not an object that the native side has set up.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct GraphContent
{
    private long alignment;
}

/// <summary>
/// GraphElement is 4272 bytes (534 words). Assigning it or passing it by value copies every one of
/// those bytes; passing it by ref or through a pointer avoids the copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4272)]
[NativeCppClass]
internal struct GraphElement
{
    private long alignment;
}

/// <summary>
/// GraphElementController reserves 760 bytes, the same as RangeSliderController. The two are still
/// distinct types and never convert into each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 760)]
[NativeCppClass]
internal struct GraphElementController
{
    private long alignment;
}

/// <summary>
/// GraphState reserves 976 bytes (122 words), as ModelDataSource does.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 976)]
[NativeCppClass]
internal struct GraphState
{
    private long alignment;
}

/// <summary>
/// In an array or a contiguous buffer, element i of GraphTooltipSortItem starts at byte 72 * i, so
/// index 3 sits at byte 216. A wrong Size would misplace every element after the first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct GraphTooltipSortItem
{
    private long alignment;
}

/// <summary>
/// Group has the same 400 bytes as GraphContent, yet the language gives no conversion between the
/// two. Reading one as the other needs an explicit unsafe reinterpretation.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct Group
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct GroupByInfo
{
    private long alignment;
}

/// <summary>
/// GroupedItem reserves 2656 bytes (332 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2656)]
[NativeCppClass]
internal struct GroupedItem
{
    private long alignment;
}

/// <summary>
/// Grouping reserves 808 bytes, which is 101 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 808)]
[NativeCppClass]
internal struct Grouping
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 200)]
[NativeCppClass]
internal struct GroupingController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 688)]
[NativeCppClass]
internal struct GroupingInfo
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct GroupingParameter
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct GroupingVariable
{
    private long alignment;
}

/// <summary>
/// Header and HorizontalConstraint both reserve 640 bytes. Matching sizes say nothing about
/// matching contents.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 640)]
[NativeCppClass]
internal struct Header
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct HeaderController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct HeightConstraint
{
    private long alignment;
}

/// <summary>
/// HiddenSection reserves 2160 bytes (270 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2160)]
[NativeCppClass]
internal struct HiddenSection
{
    private long alignment;
}

/// <summary>
/// History and HistoryVersion both reserve 544 bytes. The types stay separate, so a field declared
/// as one cannot take the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct History
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct HistoryVersion
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 640)]
[NativeCppClass]
internal struct HorizontalConstraint
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct HudController
{
    private long alignment;
}

/// <summary>
/// HudUpdateEvent, at 56 bytes (7 words), is the smallest struct here. The long fills 8 of those
/// bytes and Size adds 48 bytes of padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct HudUpdateEvent
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 784)]
[NativeCppClass]
internal struct IfExpressionCondition
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 1072)]
[NativeCppClass]
internal struct IfExpressionEntry
{
    private long alignment;
}

/// <summary>
/// ImageElement reserves 3816 bytes (477 words). A by-value copy moves that whole block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 3816)]
[NativeCppClass]
internal struct ImageElement
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 336)]
[NativeCppClass]
internal struct ImageElementController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 640)]
[NativeCppClass]
internal struct ImageState
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct InMemoryResource
{
    private long alignment;
}

/// <summary>
/// Interaction reserves 1048 bytes, which is 131 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1048)]
[NativeCppClass]
internal struct Interaction
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 952)]
[NativeCppClass]
internal struct InteractionElementReference
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct InteractionEvent
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct InternalColumnMapping
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 688)]
[NativeCppClass]
internal struct InternalDataSourceMapping
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct ItemGroup
{
    private long alignment;
}

/// <summary>
/// JobContentElement reserves 3408 bytes (426 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 3408)]
[NativeCppClass]
internal struct JobContentElement
{
    private long alignment;
}

/// <summary>
/// UnsafeValueType tells the runtime that this 352-byte type may hold a buffer that can overrun. A
/// local of this type therefore gets stack buffer-overrun checks, and dropping the attribute would
/// drop those checks.
/// </summary>
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 352)]
[NativeCppClass]
internal struct JobContentElementController
{
    /// <summary>
    /// The UnsafeValueType attribute does not change the layout: this long still sits at offset 0
    /// and the struct stays 8-byte aligned.
    /// </summary>
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct JobDefinitionReference
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 784)]
[NativeCppClass]
internal struct JobParameter
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 528)]
[NativeCppClass]
internal struct KPICellController
{
    private long alignment;
}

/// <summary>
/// KPIElement, at 4440 bytes (555 words), is the largest struct here, so by-value copies cost the
/// most for this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4440)]
[NativeCppClass]
internal struct KPIElement
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 576)]
[NativeCppClass]
internal struct KPIElementController
{
    private long alignment;
}

/// <summary>
/// KPIGridLayoutMetrics reserves 952 bytes (119 words), the same as InteractionElementReference and
/// PositionedModel.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 952)]
[NativeCppClass]
internal struct KPIGridLayoutMetrics
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 760)]
[NativeCppClass]
internal struct KPILabel
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct KPIState
{
    private long alignment;
}

/// <summary>
/// LayoutElement reserves 112 bytes, the same as LayoutState and PromptSpecialization.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct LayoutElement
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct LayoutElementWeight
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct LayoutElementWeights
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 832)]
[NativeCppClass]
internal struct LayoutOptions
{
    private long alignment;
}

/// <summary>
/// LayoutState is the only public struct here, so it can appear in public signatures where the
/// internal structs cannot. Changing its 112-byte Size changes a layout that other assemblies can
/// see.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
public struct LayoutState
{
    private long alignment;
}

/// <summary>
/// LifetimeData reserves 520 bytes (65 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 520)]
[NativeCppClass]
internal struct LifetimeData
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct LinkBar
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 688)]
[NativeCppClass]
internal struct ListArgument
{
    private long alignment;
}

/// <summary>
/// LiveDataEvent is the second type here marked UnsafeValueType. Locals of this 360-byte (45-word)
/// type get the same stack overrun checks.
/// </summary>
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 360)]
[NativeCppClass]
internal struct LiveDataEvent
{
    private long alignment;
}

/// <summary>
/// LocString and Localization both reserve 688 bytes (86 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 688)]
[NativeCppClass]
internal struct LocString
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 688)]
[NativeCppClass]
internal struct Localization
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct Lookup
{
    private long alignment;
}

/// <summary>
/// LookupDataItem and NumericVariable both reserve 2536 bytes (317 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2536)]
[NativeCppClass]
internal struct LookupDataItem
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct MapDataFile
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 896)]
[NativeCppClass]
internal struct MapElementController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 352)]
[NativeCppClass]
internal struct MaxRowsLimit
{
    private long alignment;
}

/// <summary>
/// Measure reserves 2824 bytes (353 words), as PromptDefinition does.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2824)]
[NativeCppClass]
internal struct Measure
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct MeasureGroup
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 520)]
[NativeCppClass]
internal struct MeasureSortItem
{
    private long alignment;
}

/// <summary>
/// MeasureValueInfo and PluggableQuery both reserve 1264 bytes (158 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1264)]
[NativeCppClass]
internal struct MeasureValueInfo
{
    private long alignment;
}

/// <summary>
/// MediaContainer reserves 1384 bytes, which is 173 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1384)]
[NativeCppClass]
internal struct MediaContainer
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct MediaContainerController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct MediaDefinitionResource
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 832)]
[NativeCppClass]
internal struct MediaScheme
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct MediaTarget
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct MessageParameter
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct MessageText
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct MetaDataQuery
{
    private long alignment;
}

/// <summary>
/// MetaDataQueryRequest and NavigationAction both reserve 1360 bytes (170 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1360)]
[NativeCppClass]
internal struct MetaDataQueryRequest
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct MetadataColumn
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct MetadataSupplement
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 832)]
[NativeCppClass]
internal struct MetadataTable
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct MissingValue
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 976)]
[NativeCppClass]
internal struct ModelDataSource
{
    private long alignment;
}

/// <summary>
/// MultidimensionalDataItem reserves 2512 bytes (314 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2512)]
[NativeCppClass]
internal struct MultidimensionalDataItem
{
    private long alignment;
}

/// <summary>
/// MultidimensionalQuery reserves 2440 bytes, which is 305 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2440)]
[NativeCppClass]
internal struct MultidimensionalQuery
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 1360)]
[NativeCppClass]
internal struct NavigationAction
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct NavigationContext
{
    private long alignment;
}

/// <summary>
/// NavigationEvent reserves 96 bytes, so an array of ten of them spans 960 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct NavigationEvent
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct NavigationTarget
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 896)]
[NativeCppClass]
internal struct NetworkElementController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 784)]
[NativeCppClass]
internal struct NumberValue
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct NumericAggregations
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 520)]
[NativeCppClass]
internal struct NumericColumn
{
    private long alignment;
}

/// <summary>
/// NumericConstraint reserves 2248 bytes (281 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2248)]
[NativeCppClass]
internal struct NumericConstraint
{
    private long alignment;
}

/// <summary>
/// NumericRange reserves 1552 bytes (194 words). That is 24 bytes more than NumericRangeConstraint
/// and ProceduralQuery, which reserve 1528 each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1552)]
[NativeCppClass]
internal struct NumericRange
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 1528)]
[NativeCppClass]
internal struct NumericRangeConstraint
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 2536)]
[NativeCppClass]
internal struct NumericVariable
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct OmitItem
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct OmitItemBase
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct OmitMeasureItem
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct Other
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct OtherEntry
{
    private long alignment;
}

/// <summary>
/// PageSetup reserves 1864 bytes, which is 233 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1864)]
[NativeCppClass]
internal struct PageSetup
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct ParagraphElement
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct ParameterValue
{
    private long alignment;
}

/// <summary>
/// ParentDataDefinition reserves 2608 bytes (326 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2608)]
[NativeCppClass]
internal struct ParentDataDefinition
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct Partition
{
    private long alignment;
}

/// <summary>
/// PickResultEntryInfo reserves 64 bytes (8 words), so the long takes an eighth of it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct PickResultEntryInfo
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 1264)]
[NativeCppClass]
internal struct PluggableQuery
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 952)]
[NativeCppClass]
internal struct PositionedModel
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 240)]
[NativeCppClass]
internal struct PositionedModelController
{
    private long alignment;
}

/// <summary>
/// PositionedModelOwner reserves 1240 bytes (155 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1240)]
[NativeCppClass]
internal struct PositionedModelOwner
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct PositionedModelOwnerController
{
    private long alignment;
}

/// <summary>
/// PredefinedDataItem reserves 2632 bytes (329 words).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2632)]
[NativeCppClass]
internal struct PredefinedDataItem
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct Presentation
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct ProceduralData
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 1528)]
[NativeCppClass]
internal struct ProceduralQuery
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 416)]
[NativeCppClass]
internal struct PromptContainerController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 2824)]
[NativeCppClass]
internal struct PromptDefinition
{
    private long alignment;
}

/// <summary>
/// PromptElement reserves 3912 bytes (489 words), the third largest here after KPIElement and
/// GraphElement.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 3912)]
[NativeCppClass]
internal struct PromptElement
{
    private long alignment;
}

/// <summary>
/// PromptElementController reserves 696 bytes, which is 87 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 696)]
[NativeCppClass]
internal struct PromptElementController
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct PromptSpecialization
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 400)]
[NativeCppClass]
internal struct PromptState
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 832)]
[NativeCppClass]
internal struct QueryBase
{
    private long alignment;
}

/// <summary>
/// QueryRequest reserves 1792 bytes (224 words). Copying it by value moves all of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1792)]
[NativeCppClass]
internal struct QueryRequest
{
    private long alignment;
}

/// <summary>
/// QueryRequestExpression reserves 496 bytes, which is 62 words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 496)]
[NativeCppClass]
internal struct QueryRequestExpression
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 520)]
[NativeCppClass]
internal struct QueryRequestParameter
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 544)]
[NativeCppClass]
internal struct QueryState
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
[NativeCppClass]
internal struct RadioBoxList
{
    private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
internal struct RangeAttrMap
{
    private long alignment;
}

/// <summary>
/// RangeSliderController reserves 760 bytes (95 words). Like every struct above, its Size must
/// change together with the native definition it matches.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 760)]
[NativeCppClass]
internal struct RangeSliderController
{
    private long alignment;
}
