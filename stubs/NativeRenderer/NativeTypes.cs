// Stand-in for the native chart and report renderer (not in the repo): opaque native layouts, native classes and enums that the managed side names.
#pragma warning disable CS0169, CS0660, CS0661
using System;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace BIRD {
public unsafe partial struct AutoInteractionMode { public enum type { } }
public unsafe partial struct ConditionScope { public enum type { } }
public unsafe partial struct ContainerType { public enum ContainerKind { } }
public unsafe partial struct DisplayRuleType { public enum type { } }
public unsafe partial struct ExportFileFormat { public enum FileFormatKind { } }
public unsafe partial struct ExportNumberFormat { public enum NumberFormatKind { } }
public unsafe partial struct FilterDescriptionSource { public enum type { } }
public unsafe partial struct GARRETRAReportStateType { public enum type { } }
public struct GARRETRAReportUserState { }
public unsafe partial struct IndicatorDisplayType { public enum type { } }
public unsafe partial struct InteractionReason { public enum type { } }
public unsafe partial struct NestedElementPosition { public enum type { } }
public unsafe partial struct ResponsiveLayoutScrollDirection { public enum type { } }
public unsafe partial struct RoleName { public enum type { } }
public unsafe partial struct RolesInspector { public static BIRD.RoleName.type getName(long p0) { return NativeState.Get<BIRD.RoleName.type>((long)p0, "RolesInspector.Name"); } public static bool isAllowMulti(long p0) { return NativeState.Get<bool>((long)p0, "RolesInspector.AllowMulti"); } public static bool isRequired(long p0) { return NativeState.Get<bool>((long)p0, "RolesInspector.Required"); } }
public unsafe partial struct SortController { public static bool hasDimensionalSortStatement(long p0) { return NativeState.Get<bool>((long)p0, "SortController.DimensionalSortStatement"); } public static bool hasRelationalSortStatement(long p0) { return NativeState.Get<bool>((long)p0, "SortController.RelationalSortStatement"); } public static void resetToDefault(long p0) {  } }
public unsafe partial struct WindowSize { public enum type { } }
public unsafe partial struct __RichTextUtils { public static void cleanup(NativeLayouts.RichTextUtilsNative* p0) { NativeState.Free(p0); } }
public unsafe partial struct __RolesInspector { public static void cleanup(NativeLayouts.RolesInspectorNative* p0) { NativeState.Free(p0); } }
public unsafe partial struct __SortController { public static void cleanup(NativeLayouts.SortControllerNative* p0) { NativeState.Free(p0); } }
}
namespace DRABEVO {
public struct NativeToManagedDelegation { }
public struct NativeToManagedExceptionHandlerDelegation { }
}
namespace LanviNia {
public enum SortOrderRecord { }
}
namespace NativeLayouts {
public struct ActNative { }
public struct AgvNative { }
public struct AhjNative { }
public struct ArrayAllocator { }
public struct BoundRef { }
public struct Chunk09 { }
public struct Chunk11 { }
public struct Chunk21 { }
public struct Chunk25 { }
public struct Chunk27 { }
public struct Chunk29 { }
public struct Chunk32 { }
public struct CnIterator { }
public struct CoIterator { }
public struct ContextNative { }
public struct DeferredToken { }
public struct DescriptionContextStruct { }
public struct ExpressionUtil { }
public struct FileZipFacility { }
public struct FilterNative { }
public struct FixedHeader { }
public struct GARRETRANetworkManagerImplementation { }
public struct GeometryNative { }
public struct GfkBlock { }
public struct GiqBlock { }
public struct GiuBlock { }
public struct GivBlock { }
public struct GixBlock { }
public struct GjaBlock { }
public struct GjcBlock { }
public struct GjwBlock { }
public struct GjxBlock { }
public struct GjyBlock { }
public struct GkaBlock { }
public struct GkeBlock { }
public struct GngBlock { }
public struct GnoBlock { }
public struct GnqBlock { }
public struct GrcBlock { }
public struct GswBlock { }
public struct GvkBlock { }
public struct GwzBlock { }
public struct GxaBlock { }
public struct HWND__ { }
public struct HamBlock { }
public struct HbiBlock { }
public struct IndexNative { }
public struct InlineSlot { }
public struct IteratorAllocator { }
public struct JipHandle { }
public struct KcfBlock { }
public struct KctNode { }
public struct KcuNodeList { }
public struct KcvPair { }
public struct KcwAllocator { }
public struct KcxAllocator { }
public struct KepIterator { }
public struct KeqIterator { }
public struct KfhIterator { }
public struct KftIterator { }
public struct KgoIterator { }
public struct KhaIterator { }
public struct KhmIterator { }
public struct KhyIterator { }
public struct KikIterator { }
public struct KiwIterator { }
public struct KjiIterator { }
public struct KjuIterator { }
public struct KkgIterator { }
public struct KlcIterator { }
public struct KloIterator { }
public struct KmgIterator { }
public struct KmhIterator { }
public struct KnhIterator { }
public struct KniIterator { }
public struct KnjIterator { }
public struct KowIterator { }
public struct KoyIterator { }
public struct KozIterator { }
public struct KqgIterator { }
public struct KqrIterator { }
public struct KqsIterator { }
public struct KrjIterator { }
public struct KrkIterator { }
public struct KsbIterator { }
public struct KsnIterator { }
public struct KsyIterator { }
public struct LayerState2 { }
public struct LayoutBlock103 { }
public struct LayoutBlock16_36 { }
public struct LayoutBlock16_39 { }
public struct LayoutBlock16_40 { }
public struct LayoutBlock16_41 { }
public struct LayoutBlock16_42 { }
public struct LayoutBlock24A { }
public struct LayoutBlock24B { }
public struct LayoutBlock56 { }
public struct LayoutBlock59 { }
public struct LayoutBlock60 { }
public struct LayoutBlock61 { }
public struct LayoutBlock62 { }
public struct LayoutBlock68 { }
public struct LayoutBlock72 { }
public struct LayoutBlock82 { }
public struct LayoutBlock85 { }
public struct LayoutBlock86 { }
public struct ListAllocator { }
public struct LocalToken { }
public struct ManagedImplementationFactory { }
public struct ManagedNetworkManagerImpl { }
public struct ManagedThreadManagerImpl { }
public struct MapNodeAllocator { }
public struct MapRoot { }
public struct NativeAggregatorStruct { }
public struct NativeAllocatorData { }
public struct NativeAlrLayout { }
public struct NativeAlsLayout { }
public struct NativeAltLayout { }
public struct NativeAlzLayout { }
public struct NativeAnbLayout { }
public struct NativeAneLayout { }
public struct NativeAoxLayout { }
public struct NativeBinding { }
public struct NativeBindingData { }
public struct NativeBinningRange { }
public struct NativeBlock00112 { }
public struct NativeBlock00113 { }
public struct NativeBlock0016 { }
public struct NativeBlock002 { }
public struct NativeBlock00213 { }
public struct NativeBlock0026 { }
public struct NativeBlock00312 { }
public struct NativeBlock0032 { }
public struct NativeBlock0037 { }
public struct NativeBlock00412 { }
public struct NativeBlock0042 { }
public struct NativeBlock0046 { }
public struct NativeBlock00513 { }
public struct NativeBlock0052 { }
public struct NativeBlock0056 { }
public struct NativeBlock00613 { }
public struct NativeBlock0062 { }
public struct NativeBlock0065 { }
public struct NativeBlock00713 { }
public struct NativeBlock0072 { }
public struct NativeBlock0077 { }
public struct NativeBlock00813 { }
public struct NativeBlock0082 { }
public struct NativeBlock0089 { }
public struct NativeBlock00912 { }
public struct NativeBlock0098 { }
public struct NativeBlock0099 { }
public struct NativeBlock01012 { }
public struct NativeBlock0102 { }
public struct NativeBlock0106 { }
public struct NativeBlock0111 { }
public struct NativeBlock01112 { }
public struct NativeBlock01113 { }
public struct NativeBlock0117 { }
public struct NativeBlock012 { }
public struct NativeBlock0123 { }
public struct NativeBlock0129 { }
public struct NativeBlock013 { }
public struct NativeBlock01312 { }
public struct NativeBlock0137 { }
public struct NativeBlock01413 { }
public struct NativeBlock0142 { }
public struct NativeBlock0145 { }
public struct NativeBlock015 { }
public struct NativeBlock01513 { }
public struct NativeBlock0153 { }
public struct NativeBlock01610 { }
public struct NativeBlock01613 { }
public struct NativeBlock0164 { }
public struct NativeBlock0178 { }
public struct NativeBlock0179 { }
public struct NativeBlock018 { }
public struct NativeBlock01813 { }
public struct NativeBlock0189 { }
public struct NativeBlock019 { }
public struct NativeBlock01913 { }
public struct NativeBlock0197 { }
public struct NativeBlock02013 { }
public struct NativeBlock0203 { }
public struct NativeBlock0207 { }
public struct NativeBlock0211 { }
public struct NativeBlock02113 { }
public struct NativeBlock0213 { }
public struct NativeBlock02213 { }
public struct NativeBlock0223 { }
public struct NativeBlock02313 { }
public struct NativeBlock0233 { }
public struct NativeBlock0237 { }
public struct NativeBlock02411 { }
public struct NativeBlock0242 { }
public struct NativeBlock0247 { }
public struct NativeBlock02513 { }
public struct NativeBlock0252 { }
public struct NativeBlock0256 { }
public struct NativeBlock02612 { }
public struct NativeBlock0262 { }
public struct NativeBlock0265 { }
public struct NativeBlock02713 { }
public struct NativeBlock0272 { }
public struct NativeBlock0275 { }
public struct NativeBlock028 { }
public struct NativeBlock02813 { }
public struct NativeBlock0286 { }
public struct NativeBlock02911 { }
public struct NativeBlock02913 { }
public struct NativeBlock0295 { }
public struct NativeBlock03013 { }
public struct NativeBlock0304 { }
public struct NativeBlock0306 { }
public struct NativeBlock0311 { }
public struct NativeBlock03113 { }
public struct NativeBlock0313 { }
public struct NativeBlock0315 { }
public struct NativeBlock032 { }
public struct NativeBlock03213 { }
public struct NativeBlock0325 { }
public struct NativeBlock033 { }
public struct NativeBlock03313 { }
public struct NativeBlock0335 { }
public struct NativeBlock03413 { }
public struct NativeBlock0343 { }
public struct NativeBlock0346 { }
public struct NativeBlock035 { }
public struct NativeBlock03513 { }
public struct NativeBlock0354 { }
public struct NativeBlock036 { }
public struct NativeBlock03613 { }
public struct NativeBlock03713 { }
public struct NativeBlock0373 { }
public struct NativeBlock038 { }
public struct NativeBlock03812 { }
public struct NativeBlock039 { }
public struct NativeBlock03913 { }
public struct NativeBlock04013 { }
public struct NativeBlock0402 { }
public struct NativeBlock0410 { }
public struct NativeBlock0411 { }
public struct NativeBlock04113 { }
public struct NativeBlock0414 { }
public struct NativeBlock04213 { }
public struct NativeBlock0422 { }
public struct NativeBlock043 { }
public struct NativeBlock04313 { }
public struct NativeBlock04413 { }
public struct NativeBlock0443 { }
public struct NativeBlock045 { }
public struct NativeBlock0455 { }
public struct NativeBlock04613 { }
public struct NativeBlock0462 { }
public struct NativeBlock04713 { }
public struct NativeBlock0473 { }
public struct NativeBlock048 { }
public struct NativeBlock0485 { }
public struct NativeBlock049 { }
public struct NativeBlock0494 { }
public struct NativeBlock050 { }
public struct NativeBlock0506 { }
public struct NativeBlock051 { }
public struct NativeBlock0515 { }
public struct NativeBlock052 { }
public struct NativeBlock0523 { }
public struct NativeBlock053 { }
public struct NativeBlock0533 { }
public struct NativeBlock054 { }
public struct NativeBlock0543 { }
public struct NativeBlock05512 { }
public struct NativeBlock0553 { }
public struct NativeBlock056 { }
public struct NativeBlock0564 { }
public struct NativeBlock057 { }
public struct NativeBlock0572 { }
public struct NativeBlock058 { }
public struct NativeBlock0582 { }
public struct NativeBlock05910 { }
public struct NativeBlock0592 { }
public struct NativeBlock0594 { }
public struct NativeBlock060 { }
public struct NativeBlock0604 { }
public struct NativeBlock061 { }
public struct NativeBlock0613 { }
public struct NativeBlock0622 { }
public struct NativeBlock0626 { }
public struct NativeBlock0632 { }
public struct NativeBlock0636 { }
public struct NativeBlock0639 { }
public struct NativeBlock0642 { }
public struct NativeBlock0643 { }
public struct NativeBlock0648 { }
public struct NativeBlock06513 { }
public struct NativeBlock0652 { }
public struct NativeBlock0654 { }
public struct NativeBlock0657 { }
public struct NativeBlock0662 { }
public struct NativeBlock0663 { }
public struct NativeBlock0667 { }
public struct NativeBlock0672 { }
public struct NativeBlock0673 { }
public struct NativeBlock0677 { }
public struct NativeBlock0682 { }
public struct NativeBlock0686 { }
public struct NativeBlock0688 { }
public struct NativeBlock0692 { }
public struct NativeBlock0693 { }
public struct NativeBlock0697 { }
public struct NativeBlock07013 { }
public struct NativeBlock0703 { }
public struct NativeBlock0706 { }
public struct NativeBlock0711 { }
public struct NativeBlock07110 { }
public struct NativeBlock0715 { }
public struct NativeBlock0716 { }
public struct NativeBlock0724 { }
public struct NativeBlock0726 { }
public struct NativeBlock07313 { }
public struct NativeBlock0736 { }
public struct NativeBlock0744 { }
public struct NativeBlock0752 { }
public struct NativeBlock0753 { }
public struct NativeBlock0758 { }
public struct NativeBlock0762 { }
public struct NativeBlock0765 { }
public struct NativeBlock0766 { }
public struct NativeBlock0774 { }
public struct NativeBlock0776 { }
public struct NativeBlock0782 { }
public struct NativeBlock0783 { }
public struct NativeBlock0784 { }
public struct NativeBlock07910 { }
public struct NativeBlock0792 { }
public struct NativeBlock0795 { }
public struct NativeBlock0796 { }
public struct NativeBlock0806 { }
public struct NativeBlock0808 { }
public struct NativeBlock0811 { }
public struct NativeBlock0812 { }
public struct NativeBlock0813 { }
public struct NativeBlock0815 { }
public struct NativeBlock0822 { }
public struct NativeBlock0825 { }
public struct NativeBlock0828 { }
public struct NativeBlock0834 { }
public struct NativeBlock0835 { }
public struct NativeBlock0838 { }
public struct NativeBlock08413 { }
public struct NativeBlock0843 { }
public struct NativeBlock0845 { }
public struct NativeBlock08512 { }
public struct NativeBlock08513 { }
public struct NativeBlock0853 { }
public struct NativeBlock0857 { }
public struct NativeBlock0865 { }
public struct NativeBlock0867 { }
public struct NativeBlock0868 { }
public struct NativeBlock08713 { }
public struct NativeBlock0872 { }
public struct NativeBlock0873 { }
public struct NativeBlock0877 { }
public struct NativeBlock08813 { }
public struct NativeBlock0882 { }
public struct NativeBlock0883 { }
public struct NativeBlock0885 { }
public struct NativeBlock08911 { }
public struct NativeBlock08912 { }
public struct NativeBlock08913 { }
public struct NativeBlock0895 { }
public struct NativeBlock09013 { }
public struct NativeBlock0903 { }
public struct NativeBlock0905 { }
public struct NativeBlock0907 { }
public struct NativeBlock0911 { }
public struct NativeBlock09113 { }
public struct NativeBlock0914 { }
public struct NativeBlock0916 { }
public struct NativeBlock0917 { }
public struct NativeBlock09213 { }
public struct NativeBlock0923 { }
public struct NativeBlock0926 { }
public struct NativeBlock0927 { }
public struct NativeBlock09313 { }
public struct NativeBlock0933 { }
public struct NativeBlock0936 { }
public struct NativeBlock0937 { }
public struct NativeBlock09413 { }
public struct NativeBlock0942 { }
public struct NativeBlock0946 { }
public struct NativeBlock0947 { }
public struct NativeBlock0952 { }
public struct NativeBlock0956 { }
public struct NativeBlock0957 { }
public struct NativeBlock0962 { }
public struct NativeBlock0965 { }
public struct NativeBlock0968 { }
public struct NativeBlock09711 { }
public struct NativeBlock09712 { }
public struct NativeBlock09713 { }
public struct NativeBlock0976 { }
public struct NativeBlock0977 { }
public struct NativeBlock098 { }
public struct NativeBlock09812 { }
public struct NativeBlock0986 { }
public struct NativeBlock0987 { }
public struct NativeBlock09912 { }
public struct NativeBlock09913 { }
public struct NativeBlock0992 { }
public struct NativeBlock0993 { }
public struct NativeBlock100 { }
public struct NativeBlock10014 { }
public struct NativeBlock1003 { }
public struct NativeBlock1008 { }
public struct NativeBlock101 { }
public struct NativeBlock1011 { }
public struct NativeBlock10114 { }
public struct NativeBlock1014 { }
public struct NativeBlock1018 { }
public struct NativeBlock10213 { }
public struct NativeBlock1022 { }
public struct NativeBlock1023 { }
public struct NativeBlock1024 { }
public struct NativeBlock10313 { }
public struct NativeBlock10314 { }
public struct NativeBlock1032 { }
public struct NativeBlock1037 { }
public struct NativeBlock104 { }
public struct NativeBlock10412 { }
public struct NativeBlock1042 { }
public struct NativeBlock1046 { }
public struct NativeBlock10514 { }
public struct NativeBlock1052 { }
public struct NativeBlock1055 { }
public struct NativeBlock1057 { }
public struct NativeBlock10614 { }
public struct NativeBlock1063 { }
public struct NativeBlock1067 { }
public struct NativeBlock10712 { }
public struct NativeBlock10713 { }
public struct NativeBlock10714 { }
public struct NativeBlock1073 { }
public struct NativeBlock1077 { }
public struct NativeBlock10814 { }
public struct NativeBlock1082 { }
public struct NativeBlock1083 { }
public struct NativeBlock109 { }
public struct NativeBlock10913 { }
public struct NativeBlock1093 { }
public struct NativeBlock1097 { }
public struct NativeBlock110 { }
public struct NativeBlock11013 { }
public struct NativeBlock1102 { }
public struct NativeBlock1107 { }
public struct NativeBlock1111 { }
public struct NativeBlock1112 { }
public struct NativeBlock1114 { }
public struct NativeBlock1118 { }
public struct NativeBlock1122 { }
public struct NativeBlock1125 { }
public struct NativeBlock1127 { }
public struct NativeBlock1132 { }
public struct NativeBlock1133 { }
public struct NativeBlock1136 { }
public struct NativeBlock1142 { }
public struct NativeBlock1145 { }
public struct NativeBlock1146 { }
public struct NativeBlock11513 { }
public struct NativeBlock1153 { }
public struct NativeBlock1154 { }
public struct NativeBlock1156 { }
public struct NativeBlock1163 { }
public struct NativeBlock1164 { }
public struct NativeBlock1166 { }
public struct NativeBlock1172 { }
public struct NativeBlock1174 { }
public struct NativeBlock1177 { }
public struct NativeBlock1182 { }
public struct NativeBlock1183 { }
public struct NativeBlock1186 { }
public struct NativeBlock119 { }
public struct NativeBlock11914 { }
public struct NativeBlock1198 { }
public struct NativeBlock12012 { }
public struct NativeBlock12014 { }
public struct NativeBlock1204 { }
public struct NativeBlock1206 { }
public struct NativeBlock1211 { }
public struct NativeBlock12110 { }
public struct NativeBlock1212 { }
public struct NativeBlock1216 { }
public struct NativeBlock12212 { }
public struct NativeBlock1223 { }
public struct NativeBlock1226 { }
public struct NativeBlock1227 { }
public struct NativeBlock123 { }
public struct NativeBlock12312 { }
public struct NativeBlock12314 { }
public struct NativeBlock1233 { }
public struct NativeBlock1238 { }
public struct NativeBlock12411 { }
public struct NativeBlock12413 { }
public struct NativeBlock12414 { }
public struct NativeBlock1243 { }
public struct NativeBlock1248 { }
public struct NativeBlock125 { }
public struct NativeBlock12512 { }
public struct NativeBlock12514 { }
public struct NativeBlock1253 { }
public struct NativeBlock12611 { }
public struct NativeBlock12614 { }
public struct NativeBlock1263 { }
public struct NativeBlock1267 { }
public struct NativeBlock12711 { }
public struct NativeBlock12713 { }
public struct NativeBlock12714 { }
public struct NativeBlock1273 { }
public struct NativeBlock12812 { }
public struct NativeBlock1282 { }
public struct NativeBlock1285 { }
public struct NativeBlock1288 { }
public struct NativeBlock12913 { }
public struct NativeBlock1292 { }
public struct NativeBlock1295 { }
public struct NativeBlock1298 { }
public struct NativeBlock13013 { }
public struct NativeBlock13014 { }
public struct NativeBlock1304 { }
public struct NativeBlock1305 { }
public struct NativeBlock1308 { }
public struct NativeBlock131 { }
public struct NativeBlock13113 { }
public struct NativeBlock13114 { }
public struct NativeBlock1313 { }
public struct NativeBlock1316 { }
public struct NativeBlock13212 { }
public struct NativeBlock13213 { }
public struct NativeBlock1322 { }
public struct NativeBlock1323 { }
public struct NativeBlock1325 { }
public struct NativeBlock133 { }
public struct NativeBlock13312 { }
public struct NativeBlock1332 { }
public struct NativeBlock1336 { }
public struct NativeBlock134 { }
public struct NativeBlock1342 { }
public struct NativeBlock137 { }
public struct NativeBlock143 { }
public struct NativeBlock153 { }
public struct NativeBlock163 { }
public struct NativeBlock172 { }
public struct NativeBlock173 { }
public struct NativeBlock182 { }
public struct NativeBlock183 { }
public struct NativeBlock192 { }
public struct NativeBlock193 { }
public struct NativeBlock202 { }
public struct NativeBlock203 { }
public struct NativeBlock212 { }
public struct NativeBlock213 { }
public struct NativeBlock223 { }
public struct NativeBlock233 { }
public struct NativeBlock243 { }
public struct NativeBlock24Part01 { }
public struct NativeBlock24Part03 { }
public struct NativeBlock24Part04 { }
public struct NativeBlock24Part05 { }
public struct NativeBlock24Part07 { }
public struct NativeBlock24Part08 { }
public struct NativeBlock24Part09 { }
public struct NativeBlock24Part10 { }
public struct NativeBlock24Part23 { }
public struct NativeBlock24Part24 { }
public struct NativeBlock24Part30 { }
public struct NativeBlock24Part31 { }
public struct NativeBlock24Part32 { }
public struct NativeBlock24Part34 { }
public struct NativeBlock24Part35 { }
public struct NativeBlock24Part38 { }
public struct NativeBlock24Part40 { }
public struct NativeBlock24Part78 { }
public struct NativeBlock24Part80 { }
public struct NativeBlock253 { }
public struct NativeBlock263 { }
public struct NativeBlock302 { }
public struct NativeBlock303 { }
public struct NativeBlock313 { }
public struct NativeBlock323 { }
public struct NativeBlock333 { }
public struct NativeBlock362 { }
public struct NativeBlock8A { }
public struct NativeBlock8C { }
public struct NativeBlockData { }
public struct NativeBlockHeader { }
public struct NativeBooleanOperator { }
public struct NativeBuffer2 { }
public struct NativeBuffer3 { }
public struct NativeBuffer5 { }
public struct NativeBufferData { }
public struct NativeBufferStruct { }
public struct NativeCLog { }
public struct NativeChannelData { }
public struct NativeCollection { }
public struct NativeColorUtilities { }
public struct NativeColumn2 { }
public struct NativeCommandData { }
public struct NativeContext2 { }
public struct NativeContextData { }
public struct NativeControllerStruct { }
public struct NativeCrosstab { }
public struct NativeCssParser { }
public struct NativeCursor3 { }
public struct NativeCursor4 { }
public struct NativeCursorData { }
public struct NativeCursorStruct { }
public struct NativeDataItemStruct { }
public struct NativeDataSet { }
public struct NativeDocumentStruct { }
public struct NativeEdge { }
public struct NativeEdge2 { }
public struct NativeElement { }
public struct NativeElementStruct { }
public struct NativeEventCallbackStruct { }
public struct NativeExpression { }
public struct NativeExpressionData { }
public struct NativeFieldStruct { }
public struct NativeFile2 { }
public struct NativeFileData { }
public struct NativeFilter { }
public struct NativeFilter2 { }
public struct NativeForm { }
public struct NativeFormatTwelve { }
public struct NativeFormatTwenty { }
public struct NativeFormatTwentyFive { }
public struct NativeFormatTwentyFour { }
public struct NativeFormatTwentySix { }
public struct NativeFrameStruct { }
public struct NativeGroup { }
public struct NativeHandleD { }
public struct NativeHandleE { }
public struct NativeHandleF { }
public struct NativeHandleOwnerData { }
public struct NativeHandleSetData { }
public struct NativeIndexStruct { }
public struct NativeLayer3 { }
public struct NativeLayerStruct { }
public struct NativeLayout { }
public struct NativeLevel { }
public struct NativeLinkStruct { }
public struct NativeList { }
public struct NativeListStruct { }
public struct NativeLocationFeature { }
public struct NativeLockData { }
public struct NativeMap { }
public struct NativeMappingData { }
public struct NativeModel { }
public struct NativeMutexData { }
public struct NativeNode { }
public struct NativeNode2 { }
public struct NativeNodeStruct { }
public struct NativeNumber { }
public struct NativeObject { }
public struct NativeObjectFour { }
public struct NativeObjectOne { }
public struct NativeObjectThree { }
public struct NativeOutputGenerator { }
public struct NativePalette { }
public struct NativeParserData { }
public struct NativePopulator { }
public struct NativeProvider { }
public struct NativeQuery3 { }
public struct NativeQueryData { }
public struct NativeQueue { }
public struct NativeRangeStruct { }
public struct NativeReaderData { }
public struct NativeRecord0012 { }
public struct NativeRecord0013 { }
public struct NativeRecord0032 { }
public struct NativeRecord0042 { }
public struct NativeRecord0043 { }
public struct NativeRecord0052 { }
public struct NativeRecord0062 { }
public struct NativeRecord0072 { }
public struct NativeRecord008 { }
public struct NativeRecord0083 { }
public struct NativeRecord0102 { }
public struct NativeRecord0110 { }
public struct NativeRecord0111 { }
public struct NativeRecord0112 { }
public struct NativeRecord0122 { }
public struct NativeRecord0123 { }
public struct NativeRecord0132 { }
public struct NativeRecord0133 { }
public struct NativeRecord0142 { }
public struct NativeRecord015 { }
public struct NativeRecord0162 { }
public struct NativeRecord0172 { }
public struct NativeRecord0182 { }
public struct NativeRecord0192 { }
public struct NativeRecord02 { }
public struct NativeRecord0202 { }
public struct NativeRecord0211 { }
public struct NativeRecord0212 { }
public struct NativeRecord0222 { }
public struct NativeRecord0232 { }
public struct NativeRecord0242 { }
public struct NativeRecord0243 { }
public struct NativeRecord025 { }
public struct NativeRecord026 { }
public struct NativeRecord0263 { }
public struct NativeRecord027 { }
public struct NativeRecord0282 { }
public struct NativeRecord029 { }
public struct NativeRecord03 { }
public struct NativeRecord0302 { }
public struct NativeRecord0311 { }
public struct NativeRecord0312 { }
public struct NativeRecord0322 { }
public struct NativeRecord0332 { }
public struct NativeRecord0342 { }
public struct NativeRecord035 { }
public struct NativeRecord0362 { }
public struct NativeRecord0372 { }
public struct NativeRecord0382 { }
public struct NativeRecord039 { }
public struct NativeRecord04 { }
public struct NativeRecord040 { }
public struct NativeRecord0411 { }
public struct NativeRecord0412 { }
public struct NativeRecord0422 { }
public struct NativeRecord0432 { }
public struct NativeRecord044 { }
public struct NativeRecord0453 { }
public struct NativeRecord05 { }
public struct NativeRecord0511 { }
public struct NativeRecord052 { }
public struct NativeRecord0522 { }
public struct NativeRecord0533 { }
public struct NativeRecord054 { }
public struct NativeRecord0543 { }
public struct NativeRecord055 { }
public struct NativeRecord0562 { }
public struct NativeRecord057 { }
public struct NativeRecord0573 { }
public struct NativeRecord0582 { }
public struct NativeRecord0592 { }
public struct NativeRecord06 { }
public struct NativeRecord0603 { }
public struct NativeRecord061 { }
public struct NativeRecord0611 { }
public struct NativeRecord0613 { }
public struct NativeRecord0682 { }
public struct NativeRecord069 { }
public struct NativeRecord07 { }
public struct NativeRecord0711 { }
public struct NativeRecord0773 { }
public struct NativeRecord0783 { }
public struct NativeRecord08 { }
public struct NativeRecord0811 { }
public struct NativeRecord0832 { }
public struct NativeRecord09 { }
public struct NativeRecord0911 { }
public struct NativeRecord1010 { }
public struct NativeRecord1011 { }
public struct NativeRecord11 { }
public struct NativeRecord1111 { }
public struct NativeRecord12 { }
public struct NativeRecord1211 { }
public struct NativeRecord128 { }
public struct NativeRecord13 { }
public struct NativeRecord135 { }
public struct NativeRecord14 { }
public struct NativeRecord15 { }
public struct NativeRecord153 { }
public struct NativeRecord162 { }
public struct NativeRecord17 { }
public struct NativeRecord173 { }
public struct NativeRecord182 { }
public struct NativeRecord192 { }
public struct NativeRecord2 { }
public struct NativeRecord202 { }
public struct NativeRecord212 { }
public struct NativeRecord222 { }
public struct NativeRecord232 { }
public struct NativeRecord242 { }
public struct NativeRecord252 { }
public struct NativeRecord262 { }
public struct NativeRecord282 { }
public struct NativeRecord292 { }
public struct NativeRecord302 { }
public struct NativeRecord312 { }
public struct NativeRecord322 { }
public struct NativeRecordEight { }
public struct NativeRecordFive { }
public struct NativeRecordFour { }
public struct NativeRecordSeven { }
public struct NativeRecordSix { }
public struct NativeRefData { }
public struct NativeRenderBlock { }
public struct NativeRenderer { }
public struct NativeReportBlock { }
public struct NativeResource2 { }
public struct NativeResourceData { }
public struct NativeRowStateData { }
public struct NativeRowStruct { }
public struct NativeRule { }
public struct NativeSchema { }
public struct NativeSchemaStruct { }
public struct NativeSectionBlock { }
public struct NativeSelection { }
public struct NativeSemaphoreData { }
public struct NativeSessionData { }
public struct NativeSessionStruct { }
public struct NativeSet { }
public struct NativeSlot0812 { }
public struct NativeSlot0872 { }
public struct NativeSlot1202 { }
public struct NativeStack { }
public struct NativeState { }
public struct NativeState2 { }
public struct NativeStateBlock { }
public struct NativeStateData { }
public struct NativeStream { }
public struct NativeStreamData { }
public struct NativeStringStruct { }
public struct NativeStructC { }
public struct NativeStructD { }
public struct NativeStructE { }
public struct NativeStructF { }
public struct NativeStructG { }
public struct NativeStructH { }
public struct NativeStructI { }
public struct NativeStructJ { }
public struct NativeStructK { }
public struct NativeStructL { }
public struct NativeStructM { }
public struct NativeStructN { }
public struct NativeStructO { }
public struct NativeStructP { }
public struct NativeSymbol { }
public struct NativeTable { }
public struct NativeTable2 { }
public struct NativeTable4 { }
public struct NativeTarget05 { }
public struct NativeTarget17 { }
public struct NativeTarget21 { }
public struct NativeTargetEight { }
public struct NativeTargetEighteen { }
public struct NativeTargetEleven { }
public struct NativeTargetSixteen { }
public struct NativeTargetThree { }
public struct NativeTargetTwenty { }
public struct NativeTargetTwentyTwo { }
public struct NativeText { }
public struct NativeTextStyle { }
public struct NativeThreadData { }
public struct NativeTimerData { }
public struct NativeTimerState { }
public struct NativeTokenData { }
public struct NativeTokensData { }
public struct NativeTooltipMap { }
public struct NativeTooltipOptions { }
public struct NativeTrackerStruct { }
public struct NativeTupleStruct { }
public struct NativeUtilities { }
public struct NativeValue { }
public struct NativeView { }
public struct NativeView3 { }
public struct NativeViewStruct { }
public struct NativeWriterData { }
public struct NodeAllocator { }
public struct PathState { }
public struct PlatformImplementationFactory { }
public struct PooledToken { }
public struct RawBlock039 { }
public struct RawBlock040 { }
public struct RawBlock041 { }
public struct RawBlock043 { }
public struct RawBlock044 { }
public struct RawBlock046 { }
public struct RawBlock047 { }
public struct RawBlock054 { }
public struct RawBlock059 { }
public struct RawBlock060 { }
public struct RawBlock061 { }
public struct RawBlock062 { }
public struct RawBlock063 { }
public struct RawBlock064 { }
public struct RawBlock065 { }
public struct RawBlock066 { }
public struct RawBlock067 { }
public struct RawBlock068 { }
public struct RawBlock069 { }
public struct RawBlock070 { }
public struct RawBlock071 { }
public struct RawBlock072 { }
public struct RawBlock073 { }
public struct RawBlock074 { }
public struct RawBlock075 { }
public struct RawBlock076 { }
public struct RawBlock077 { }
public struct RawBlock078 { }
public struct RawBlock130 { }
public struct RawBlock131 { }
public struct RecordNative { }
public struct RemoteToken { }
public struct RichTextUtilsNative { }
public struct RolesInspectorNative { }
public struct SecondaryCursor { }
public struct SessionNative { }
public struct SortBuilderStruct { }
public struct SortControllerNative { }
public struct SortListStruct { }
public struct StreamNative { }
public struct TableState { }
public struct TwentyFourByteBlock01 { }
public struct TwentyFourByteBlock02 { }
public struct TwentyFourByteBlock03 { }
public struct TwentyFourByteBlock04 { }
public struct TwentyFourByteBlock05 { }
public struct TwentyFourByteBlock13 { }
public struct TwentyFourByteBlock14 { }
public struct WrapperBase { }
public struct acw { }
public struct aio { }
public struct aip { }
public struct cxm { }
public struct czg { }
public struct deq { }
public struct der { }
public struct dfp { }
public struct dfw { }
public struct dga { }
public struct dgd { }
public struct dgg { }
public struct dgk { }
public struct dgl { }
public struct dgp { }
public struct dgw { }
public struct dgx { }
public struct dgy { }
public struct dgz { }
public struct dha { }
public struct dif { }
public struct div { }
public struct diy { }
public struct djb { }
public struct djf { }
public struct djg { }
public struct djh { }
public struct djm { }
public struct dkb { }
public struct dkg { }
public struct edm { }
public struct eeb { }
public struct eee { }
public struct eeh { }
public struct eej { }
public struct eel { }
public struct efe { }
public struct egf { }
public struct egu { }
public struct ehj { }
public struct ehm { }
public struct ehp { }
public struct ehs { }
public struct ehv { }
public struct ehy { }
public struct eib { }
public struct eie { }
public struct eij { }
public struct ein { }
public struct eio { }
public struct eje { }
public struct ejh { }
public struct ejk { }
public struct ejn { }
public struct ejq { }
public struct ejt { }
public struct ejw { }
public struct ekl { }
public struct eko { }
public struct eky { }
public struct elc { }
public struct eld { }
public struct emf { }
public struct emk { }
public struct eml { }
public struct emm { }
public struct emy { }
public struct eno { }
public struct enr { }
public struct enu { }
public struct enx { }
public struct eoa { }
public struct eod { }
public struct eoh { }
public struct eoi { }
public struct eom { }
public struct epb { }
public struct kox { }
public struct kt { }
public struct kw { }
public struct ll { }
public struct lo { }
public struct ls { }
public struct lw { }
public struct mg { }
}
namespace NativeLib {
public struct LayoutBlock52 { }
public struct LayoutBlock53 { }
public struct LayoutBlock54 { }
public struct LayoutBlock55 { }
public struct LayoutBlock56 { }
public struct LayoutBlock57 { }
public struct LayoutBlock58 { }
public struct NativeBlock252 { }
public struct NativeBlock272 { }
public struct NativeBlock282 { }
public struct NativeStream2 { }
public struct NativeStruct104 { }
public struct NativeStruct110 { }
public struct NativeStruct113 { }
public struct NativeStruct124 { }
public struct NativeStruct134 { }
public struct NativeStruct153 { }
public struct NativeStruct163 { }
public struct NativeStruct194 { }
public struct NativeStruct203 { }
public struct NativeStruct210 { }
public struct NativeStruct214 { }
public struct NativeStruct223 { }
public struct NativeStruct232 { }
public struct NativeStruct242 { }
public struct NativeStruct253 { }
public struct NativeStruct263 { }
public struct NativeStruct273 { }
public struct NativeStruct282 { }
public struct NativeStruct293 { }
public struct NativeStruct302 { }
public struct NativeStruct31 { }
public struct NativeStruct324 { }
public struct NativeStruct33 { }
public struct NativeStruct42 { }
public struct NativeStruct52 { }
public struct NativeStruct62 { }
public struct NativeStruct72 { }
public struct NativeStruct82 { }
public struct NativeStruct92 { }
}
namespace NorveTor {
public enum HeaderLocationValue { }
public enum SortDirectionValue { }
}
namespace SybeTix {
public enum KeyCodeValue { }
}
namespace commons {
public unsafe partial struct AttributePriority { public enum type { } }
public unsafe partial struct AttributeType { public enum AttributeTypeValue { } }
public unsafe partial struct BinaryRelationalOperator { public enum type { } }
public unsafe partial struct CLogSectionTypes { public enum type { } }
public unsafe partial struct CellVisualType { public enum type { } }
public unsafe partial struct CompoundBooleanOperator { public enum CompoundBooleanOperatorKind { } }
public unsafe partial struct CoreEventType { public const int CURSOR_CHANGE_EVENT = 1259; }
public unsafe partial struct CrosstabPickButtonType { public enum type { } }
public unsafe partial struct CursorShape { public enum type { } }
public unsafe partial struct CursorType { public const int NO_CURSOR = 0; public const int ARROW_CURSOR = 1; public const int DEFAULT_CURSOR = 2; public const int CROSS_CURSOR = 3; public const int POINTING_HAND_CURSOR = 4; public const int WHATS_THIS_CURSOR = 5; public const int TEXT_CURSOR = 6; public const int PEN_CURSOR = 7; public const int SCROLL_ALL = 8; public const int SCROLL_E = 9; public const int SCROLL_N = 10; public const int SCROLL_NE = 11; public const int SCROLL_NS = 12; public const int SCROLL_NW = 13; public const int SCROLL_S = 14; public const int SCROLL_SE = 15; public const int SCROLL_SW = 16; public const int SCROLL_W = 17; public const int SCROLL_WE = 18; public const int SIZE_ALL = 19; public const int SIZE_NESW = 20; public const int SIZE_NS = 21; public const int SIZE_NWSE = 22; public const int SIZE_WE = 23; public const int UP_ARROW_CURSOR = 24; public const int WAIT_CURSOR = 25; }
public unsafe partial struct DataType { public enum DataTypeKind { } }
public unsafe partial struct DataTypeExt { public enum DataTypeExtValue { } }
public enum DataTypeExtValue { }
public unsafe partial struct DateType { }
public unsafe partial struct ExpressionKeywords { public enum type { } }
public unsafe partial struct FunctionExpressionType { public enum type { } }
public unsafe partial struct HierarchyDataSet { public static bool requiresAdditionalData(long p0) { return default(bool); } }
public unsafe partial struct ImageFormat { public enum ImageFormatValue { } }
public unsafe partial struct ImageOrigin { public enum ImageOriginValue { } }
public unsafe partial struct KeyCode { public enum KeyCodeValue { ShiftKey, ControlKey, AltKey } }
public unsafe partial struct MapConnectionInfo { public static bool getEsriPortalRequiresAuthentication(long p0) { return NativeState.Get<bool>((long)p0, "MapConnectionInfo.EsriPortalRequiresAuthentication"); } public static commons.MapProviderVersion.type getVersion(long p0) { return NativeState.Get<commons.MapProviderVersion.type>((long)p0, "MapConnectionInfo.Version"); } public static void setEsriPortalRequiresAuthentication(long p0, bool p1) { NativeState.Set((long)p0, "MapConnectionInfo.EsriPortalRequiresAuthentication", p1); } public static void setVersion(long p0, int p1) { NativeState.Set((long)p0, "MapConnectionInfo.Version", p1); } }
public unsafe partial struct MapProviderVersion { public enum type { } }
public unsafe partial struct NetworkDataCaptureMode { public enum type { } }
public unsafe partial struct NodeType { public enum type { } }
public unsafe partial struct PickEntryType { public enum type { } }
public unsafe partial struct RenderingType { public enum type { } }
public unsafe partial struct SelectionControl { public static void clear(long p0) {  } }
public enum SerializationStyleValue { }
public unsafe partial struct ShiftHelper { public static bool IsEnumElement(commons.KeyCode.KeyCodeValue p0) { return default(bool); } }
public unsafe partial struct SonificationToneMapper { public static NativeLayouts.NativeBlock0098* ctor_object(SybeTix.SonificationScale p0, SybeTix.SonificationStyle p1, double p2, double p3) { return (NativeLayouts.NativeBlock0098*)NativeState.Create(); } public static void delete_object(NativeLayouts.NativeBlock0098* p0) { NativeState.Free(p0); } }
public unsafe partial struct SortDirection { public enum SortDirectionValue { } }
public unsafe partial struct SortPreprocessing { public enum type { } }
public unsafe partial struct StatisticType { public enum type { } }
public unsafe partial struct Style { public static void clear(long p0) {  } public static commons.AttributePriority.type getAttributePriority(long p0) { return NativeState.Get<commons.AttributePriority.type>((long)p0, "Style.AttributePriority"); } public static int getNumberOfGraphDataNodeStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfGraphDataNodeStyleElements"); } public static int getNumberOfGraphDataStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfGraphDataStyleElements"); } public static int getNumberOfKPIRangeStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfKPIRangeStyleElements"); } public static void initAttributeDefaults(long p0) {  } public static void setAttributePriority(long p0, int p1) { NativeState.Set((long)p0, "Style.AttributePriority", p1); } public static void setDefaultGlobalStyleType(int p0) {  } public static void updateGraphDataNodeStyleElements(long p0) {  } public static void updateGraphDataStyleElements(long p0) {  } public static void updateKPIRangeStyleElements(long p0) {  } }
public unsafe partial struct StylePropertyHandle { public static void clearStyleOverride(long p0) {  } public static SybeTix.AttributeNames getStyleAttribute(long p0) { return NativeState.Get<SybeTix.AttributeNames>((long)p0, "StylePropertyHandle.StyleAttribute"); } public static SybeTix.StyleElement getStyleElement(long p0) { return NativeState.Get<SybeTix.StyleElement>((long)p0, "StylePropertyHandle.StyleElement"); } public static bool hasStyleOverride(long p0) { return NativeState.Get<bool>((long)p0, "StylePropertyHandle.StyleOverride"); } public static void setStyleAttribute(long p0, SybeTix.AttributeNames p1) { NativeState.Set((long)p0, "StylePropertyHandle.StyleAttribute", p1); } public static void setStyleElement(long p0, SybeTix.StyleElement p1) { NativeState.Set((long)p0, "StylePropertyHandle.StyleElement", p1); } }
public unsafe partial struct TableCondition { public static void setEvaluatesNumeric(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.EvaluatesNumeric", p1); } public static void setHasCurrent(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.HasCurrent", p1); } public static void setHasWildcard(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.HasWildcard", p1); } public static void setIsNumericCategorical(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.IsNumericCategorical", p1); } }
public unsafe partial struct TextAttributesInterface { public static void delete_object(NativeLayouts.NativeBlock0197* p0) { NativeState.Free(p0); } }
public unsafe partial struct TiledImageLoader { public static uint getContextHandle(long p0) { return NativeState.Get<uint>((long)p0, "TiledImageLoader.ContextHandle"); } public static void setContextHandle(long p0, uint p1) { NativeState.Set((long)p0, "TiledImageLoader.ContextHandle", p1); } }
public unsafe partial struct TimeUtilities { public static double datepart(double p0) { return default(double); } public static void delete_object(NativeLayouts.NativeBlock0275* p0) { NativeState.Free(p0); } public static double dhms(double p0, int p1, int p2, int p3) { return default(double); } public static int dom(double p0) { return default(int); } public static int dow(double p0) { return default(int); } public static int doy(double p0) { return default(int); } public static double getGARRETRADateFromUnixTime(double p0) { return NativeState.Get<double>(0, "TimeUtilities.GARRETRADateFromUnixTime"); } public static double getGARRETRADatetimeFromUnixTime(double p0) { return NativeState.Get<double>(0, "TimeUtilities.GARRETRADatetimeFromUnixTime"); } public static double getUnixTimeFromGARRETRADate(double p0) { return NativeState.Get<double>(0, "TimeUtilities.UnixTimeFromGARRETRADate"); } public static double getUnixTimeFromGARRETRADatetime(double p0) { return NativeState.Get<double>(0, "TimeUtilities.UnixTimeFromGARRETRADatetime"); } public static double hms(int p0, int p1, int p2) { return default(double); } public static int hour(double p0) { return default(int); } public static bool isLeapYear(int p0) { return NativeState.Get<bool>((long)p0, "TimeUtilities.LeapYear"); } public static bool isToday(double p0) { return NativeState.Get<bool>(0, "TimeUtilities.Today"); } public static double mdy(int p0, int p1, int p2) { return default(double); } public static int minute(double p0) { return default(int); } public static int month(double p0) { return default(int); } public static double now() { return default(double); } public static int qtr(double p0) { return default(int); } public static int second(double p0) { return default(int); } public static double timepart(double p0) { return default(double); } public static double tmdy(double p0, int p1, int p2, int p3) { return default(double); } public static int week(double p0) { return default(int); } public static int year(double p0) { return default(int); } public static double yyq(int p0, int p1) { return default(double); } }
public struct TimeZoneInfo { public static void delete_object(commons.TimeZoneInfo* p0) { NativeState.Free(p0); } public static double getDaylightSavings(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.DaylightSavings"); } public static double getOffset(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.Offset"); } public static double getRawOffset(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.RawOffset"); } public static bool inDaylightTime(long p0) { return default(bool); } }
public unsafe partial struct TimeZoneSelectorData { public static void delete_object(NativeLayouts.NativeBlock0306* p0) { NativeState.Free(p0); } public static int getOffset(long p0) { return NativeState.Get<int>((long)p0, "TimeZoneSelectorData.Offset"); } }
public unsafe partial struct VariableScopeType { public enum type { } }
public unsafe partial struct WarningLevel { public enum type { } }
public unsafe partial struct __HierarchyDataSet { public static void cleanup(NativeLayouts.NativeRecord025* p0) { NativeState.Free(p0); } }
public unsafe partial struct __ImageCache { public static void cleanup(NativeLayouts.NativeRecord0282* p0) { NativeState.Free(p0); } }
}
namespace drabevo {
public unsafe partial struct AxisType { public enum type { } }
public unsafe partial struct ContourType { public enum type { } }
public unsafe partial struct DragMode { public enum DragModeValue { } }
public enum DragModeValue { }
public unsafe partial struct HorizontalAlignment { public enum type { } }
public unsafe partial struct MapPinType { public enum type { } }
public unsafe partial struct NLDPickResultDetailsType { public enum type { } }
public struct NumericGateValues { }
public unsafe partial struct OverviewAxisPickPosition { public enum type { } }
public unsafe partial struct ParallelAxisPickPosition { public enum type { } }
public enum PickPositionValue { }
public struct SankeyDiagramNodeOptions { }
public unsafe partial struct TabPickResultDetailType { public enum type { } }
public unsafe partial struct TimeDataTipPosition { public enum type { } }
public unsafe partial struct VerticalAlignment { public enum type { } }
public unsafe partial struct _DataAnimationPickResultDetails { public static drabevo.PickPositionValue getPosition(nint p0) { return NativeState.Get<drabevo.PickPositionValue>((long)p0, "DataAnimationPickResultDetails.Position"); } public static void setPosition(nint p0, LanviNia.DataAnimationPickPosition p1) { NativeState.Set((long)p0, "DataAnimationPickResultDetails.Position", p1); } }
public unsafe partial struct _DynamicRole { public static bool isDataFieldAddAllowed(nint p0) { return NativeState.Get<bool>((long)p0, "DynamicRole.DataFieldAddAllowed"); } }
public unsafe partial struct _FillAttributes { public static int* get_fillColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillGradientEndColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillGradientNeutralColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillGradientStartColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillGradientTransparency(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillImageFitStyle(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillType(nint p0) { return (int*)NativeState.Create(); } public static int* get_transparency(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _FillOutlineDisplay { public static void set(nint p0, bool p1, bool p2) { NativeState.Set((long)p0, "FillOutlineDisplay.set", p1); } public static void setALL(nint p0) {  } }
public unsafe partial struct _FillPatternAttributes { public static int* get_fillPattern(nint p0) { return (int*)NativeState.Create(); } public static int* get_fillPatternColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_transparency(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _GTLSortState { public static bool isEmpty(nint p0) { return NativeState.Get<bool>((long)p0, "GTLSortState.Empty"); } public static void removeAllDiscreteSorts(nint p0) {  } }
public unsafe partial struct _Gauge { public static int* get_overflowColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_underflowColor(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _GraphCondition { public static int getType(nint p0) { return NativeState.Get<int>((long)p0, "GraphCondition.Type"); } public static void setEvaluatesNumeric(nint p0, bool p1) { NativeState.Set((long)p0, "GraphCondition.EvaluatesNumeric", p1); } public static void setEvaluatesOther(nint p0, bool p1) { NativeState.Set((long)p0, "GraphCondition.EvaluatesOther", p1); } public static void setHasWildcard(nint p0, bool p1) { NativeState.Set((long)p0, "GraphCondition.HasWildcard", p1); } public static void setType(nint p0, int p1) { NativeState.Set((long)p0, "GraphCondition.Type", p1); } }
public unsafe partial struct _GraphOperations { public static drabevo.DragModeValue getDragMode(nint p0) { return NativeState.Get<drabevo.DragModeValue>((long)p0, "GraphOperations.DragMode"); } public static bool removeAffordance(nint p0, int p1) { return default(bool); } public static void setDragMode(nint p0, LanviNia.DragMode p1) { NativeState.Set((long)p0, "GraphOperations.DragMode", p1); } }
public unsafe partial struct _GraphRuleAction { public static void setShouldClearStyleAttributeValue(nint p0, SybeTix.AttributeNames p1, bool p2) { NativeState.Set((long)p0, "GraphRuleAction.ShouldClearStyleAttributeValue", p1); } }
public unsafe partial struct _GraphRuleContext { public static bool didEncounterGraphsWithMeaningfulColorAssignments(nint p0) { return default(bool); } public static void setEpsilon(nint p0, double p1) { NativeState.Set((long)p0, "GraphRuleContext.Epsilon", p1); } }
public unsafe partial struct _GraphSkinModel { public static int* get_blendEndColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendEndColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendMode(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendStartColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendStartColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_dataSkin(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowBlur(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_kpiSkin(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _HoverAffordanceEvent { public static void showHoverAffordance(nint p0) {  } }
public unsafe partial struct _InsetPieChartOtherSliceOptions { public static int* get_percent(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _InsetSizeAttributes { public static int* get_aspectRatio(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _ItemEvent { public static int getObservationIndex(nint p0) { return NativeState.Get<int>((long)p0, "ItemEvent.ObservationIndex"); } public static void setObservationIndex(nint p0, int p1) { NativeState.Set((long)p0, "ItemEvent.ObservationIndex", p1); } }
}
namespace jiq {
public struct BxtyHandle { }
}
namespace kci {
public struct _Clear_guard { }
}
namespace std {
public struct BIRDModelContextSharedPtr { }
public struct erp { }
}
namespace transport {
public struct Depot { }
public enum DepotStatusValue { }
public unsafe partial struct EsriAuthenticationDomain { public struct EsriAuthDomainItem { } }
public unsafe partial struct EsriLogonStatus { public enum type { } }
public unsafe partial struct EsriPortalAuthenticationConfigurationType { public enum type { } }
public unsafe partial struct EsriPortalLogonStatus { public enum type { } }
public enum FolderTypeValue { }
public unsafe partial struct LogonStatus { public enum type { } }
public unsafe partial struct ReportImageSize { public struct ReportImageSizeItem { } }
public unsafe partial struct ReportStatus { public enum type { } }
public unsafe partial struct WebLogonAvailability { public enum type { } }
public unsafe partial struct _Depot { public static bool areTransportDebugFeaturesEnabled() { return NativeState.Get<bool>(0, "Depot.TransportDebugFeaturesEnabled"); } public static void changeAutoUpdateFrequency(nint p0, int p1) {  } public static void checkForFileUpdatesAndDownload(nint p0) {  } public static int getPasscodeAttempts(nint p0) { return NativeState.Get<int>((long)p0, "Depot.PasscodeAttempts"); } public static float getPasscodeTimeout(nint p0) { return NativeState.Get<float>((long)p0, "Depot.PasscodeTimeout"); } public static transport.DepotStatusValue getStatus(nint p0) { return NativeState.Get<transport.DepotStatusValue>((long)p0, "Depot.Status"); } public static bool isDebugEnabled(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.DebugEnabled"); } public static bool isPasscodeRequired(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.PasscodeRequired"); } public static void releaseDelayedEvents(nint p0) {  } public static bool restore(nint p0) { return default(bool); } public static void restoreAllSharedFromCache(nint p0) {  } public static void setDebug(nint p0, bool p1) { NativeState.Set((long)p0, "Depot.Debug", p1); } public static void setUseHighContrastReportStyle(nint p0, bool p1) { NativeState.Set((long)p0, "Depot.UseHighContrastReportStyle", p1); } public static bool shouldUseCatalogSearchViewModels(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.UseCatalogSearchViewModels"); } public static bool shouldUsePkceForOauth2(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.UsePkceForOauth2"); } public static void simulateReportDownloadsFailed(nint p0) {  } public static void startCollectingLogs(nint p0, int p1, int p2) {  } public static void stopCollectingLogs(nint p0) {  } public static void updateTimers() {  } }
public unsafe partial struct _FolderItem { public static transport.FolderTypeValue getFolderType(nint p0) { return NativeState.Get<transport.FolderTypeValue>((long)p0, "FolderItem.FolderType"); } }
}
namespace vav {
public unsafe partial struct PromptOperation { public enum type { } }
public unsafe partial struct SidePanelControllerLevel { public enum type { } }
public unsafe partial struct VisualizationKind { public enum type { } }
public unsafe partial struct _IntegerContiguousRange { public static int getMax(nint p0) { return NativeState.Get<int>((long)p0, "IntegerContiguousRange.Max"); } public static int getMin(nint p0) { return NativeState.Get<int>((long)p0, "IntegerContiguousRange.Min"); } public static bool isInRange(nint p0, int p1) { return NativeState.Get<bool>((long)p0, "IntegerContiguousRange.InRange"); } }
}
namespace NativeLib { }
namespace jiq { }
namespace kci { }
namespace std { }
namespace transport { }
namespace vav { }
