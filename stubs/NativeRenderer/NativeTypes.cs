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
public unsafe partial struct GARRETRAReportUserState { public int currentSectionIndex; }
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
public unsafe partial struct NativeToManagedDelegation { }
public unsafe partial struct NativeToManagedExceptionHandlerDelegation { }
}
namespace LanviNia {
public enum SortOrderRecord { }
}
namespace NativeLayouts {
public unsafe partial struct ActNative { }
public unsafe partial struct AgvNative { }
public unsafe partial struct AhjNative { }
public unsafe partial struct ArrayAllocator { }
public unsafe partial struct BoundRef { }
public unsafe partial struct Chunk09 { }
public unsafe partial struct Chunk11 { }
public unsafe partial struct Chunk21 { }
public unsafe partial struct Chunk25 { }
public unsafe partial struct Chunk27 { }
public unsafe partial struct Chunk29 { }
public unsafe partial struct Chunk32 { }
public unsafe partial struct CnIterator { }
public unsafe partial struct CoIterator { }
public unsafe partial struct ContextNative { }
public unsafe partial struct DeferredToken { }
public unsafe partial struct DescriptionContextStruct { }
public unsafe partial struct ExpressionUtil { }
public unsafe partial struct FileZipFacility { }
public unsafe partial struct FilterNative { }
public unsafe partial struct FixedHeader { }
public unsafe partial struct GARRETRANetworkManagerImplementation { }
public unsafe partial struct GeometryNative { }
public unsafe partial struct GfkBlock { }
public unsafe partial struct GiqBlock { }
public unsafe partial struct GiuBlock { }
public unsafe partial struct GivBlock { }
public unsafe partial struct GixBlock { }
public unsafe partial struct GjaBlock { }
public unsafe partial struct GjcBlock { }
public unsafe partial struct GjwBlock { }
public unsafe partial struct GjxBlock { }
public unsafe partial struct GjyBlock { }
public unsafe partial struct GkaBlock { }
public unsafe partial struct GkeBlock { }
public unsafe partial struct GngBlock { }
public unsafe partial struct GnoBlock { }
public unsafe partial struct GnqBlock { }
public unsafe partial struct GrcBlock { }
public unsafe partial struct GswBlock { }
public unsafe partial struct GvkBlock { }
public unsafe partial struct GwzBlock { }
public unsafe partial struct GxaBlock { }
public unsafe partial struct HWND__ { }
public unsafe partial struct HamBlock { }
public unsafe partial struct HbiBlock { }
public unsafe partial struct IndexNative { }
public unsafe partial struct InlineSlot { }
public unsafe partial struct IteratorAllocator { }
public unsafe partial struct JipHandle { }
public unsafe partial struct KcfBlock { }
public unsafe partial struct KctNode { }
public unsafe partial struct KcuNodeList { }
public unsafe partial struct KcvPair { }
public unsafe partial struct KcwAllocator { }
public unsafe partial struct KcxAllocator { }
public unsafe partial struct KepIterator { }
public unsafe partial struct KeqIterator { }
public unsafe partial struct KfhIterator { }
public unsafe partial struct KftIterator { }
public unsafe partial struct KgoIterator { }
public unsafe partial struct KhaIterator { }
public unsafe partial struct KhmIterator { }
public unsafe partial struct KhyIterator { }
public unsafe partial struct KikIterator { }
public unsafe partial struct KiwIterator { }
public unsafe partial struct KjiIterator { }
public unsafe partial struct KjuIterator { }
public unsafe partial struct KkgIterator { }
public unsafe partial struct KlcIterator { }
public unsafe partial struct KloIterator { }
public unsafe partial struct KmgIterator { }
public unsafe partial struct KmhIterator { }
public unsafe partial struct KnhIterator { }
public unsafe partial struct KniIterator { }
public unsafe partial struct KnjIterator { }
public unsafe partial struct KowIterator { }
public unsafe partial struct KoyIterator { }
public unsafe partial struct KozIterator { }
public unsafe partial struct KqgIterator { }
public unsafe partial struct KqrIterator { }
public unsafe partial struct KqsIterator { }
public unsafe partial struct KrjIterator { }
public unsafe partial struct KrkIterator { }
public unsafe partial struct KsbIterator { }
public unsafe partial struct KsnIterator { }
public unsafe partial struct KsyIterator { }
public unsafe partial struct LayerState2 { }
public unsafe partial struct LayoutBlock103 { }
public unsafe partial struct LayoutBlock16_36 { }
public unsafe partial struct LayoutBlock16_39 { }
public unsafe partial struct LayoutBlock16_40 { }
public unsafe partial struct LayoutBlock16_41 { }
public unsafe partial struct LayoutBlock16_42 { }
public unsafe partial struct LayoutBlock24A { }
public unsafe partial struct LayoutBlock24B { }
public unsafe partial struct LayoutBlock56 { }
public unsafe partial struct LayoutBlock59 { }
public unsafe partial struct LayoutBlock60 { }
public unsafe partial struct LayoutBlock61 { }
public unsafe partial struct LayoutBlock62 { }
public unsafe partial struct LayoutBlock68 { }
public unsafe partial struct LayoutBlock72 { }
public unsafe partial struct LayoutBlock82 { }
public unsafe partial struct LayoutBlock85 { }
public unsafe partial struct LayoutBlock86 { }
public unsafe partial struct ListAllocator { }
public unsafe partial struct LocalToken { }
public unsafe partial struct ManagedImplementationFactory { }
public unsafe partial struct ManagedNetworkManagerImpl { }
public unsafe partial struct ManagedThreadManagerImpl { }
public unsafe partial struct MapNodeAllocator { }
public unsafe partial struct MapRoot { }
public unsafe partial struct NativeAggregatorStruct { }
public unsafe partial struct NativeAllocatorData { }
public unsafe partial struct NativeAlrLayout { }
public unsafe partial struct NativeAlsLayout { }
public unsafe partial struct NativeAltLayout { }
public unsafe partial struct NativeAlzLayout { }
public unsafe partial struct NativeAnbLayout { }
public unsafe partial struct NativeAneLayout { }
public unsafe partial struct NativeAoxLayout { }
public unsafe partial struct NativeBinding { }
public unsafe partial struct NativeBindingData { }
public unsafe partial struct NativeBinningRange { }
public unsafe partial struct NativeBlock00112 { }
public unsafe partial struct NativeBlock00113 { }
public unsafe partial struct NativeBlock0016 { }
public unsafe partial struct NativeBlock002 { }
public unsafe partial struct NativeBlock00213 { }
public unsafe partial struct NativeBlock0026 { }
public unsafe partial struct NativeBlock00312 { }
public unsafe partial struct NativeBlock0032 { }
public unsafe partial struct NativeBlock0037 { }
public unsafe partial struct NativeBlock00412 { }
public unsafe partial struct NativeBlock0042 { }
public unsafe partial struct NativeBlock0046 { }
public unsafe partial struct NativeBlock00513 { }
public unsafe partial struct NativeBlock0052 { }
public unsafe partial struct NativeBlock0056 { }
public unsafe partial struct NativeBlock00613 { }
public unsafe partial struct NativeBlock0062 { }
public unsafe partial struct NativeBlock0065 { }
public unsafe partial struct NativeBlock00713 { }
public unsafe partial struct NativeBlock0072 { }
public unsafe partial struct NativeBlock0077 { }
public unsafe partial struct NativeBlock00813 { }
public unsafe partial struct NativeBlock0082 { }
public unsafe partial struct NativeBlock0089 { }
public unsafe partial struct NativeBlock00912 { }
public unsafe partial struct NativeBlock0098 { }
public unsafe partial struct NativeBlock0099 { }
public unsafe partial struct NativeBlock01012 { }
public unsafe partial struct NativeBlock0102 { }
public unsafe partial struct NativeBlock0106 { }
public unsafe partial struct NativeBlock0111 { }
public unsafe partial struct NativeBlock01112 { }
public unsafe partial struct NativeBlock01113 { }
public unsafe partial struct NativeBlock0117 { }
public unsafe partial struct NativeBlock012 { }
public unsafe partial struct NativeBlock0123 { }
public unsafe partial struct NativeBlock0129 { }
public unsafe partial struct NativeBlock013 { }
public unsafe partial struct NativeBlock01312 { }
public unsafe partial struct NativeBlock0137 { }
public unsafe partial struct NativeBlock01413 { }
public unsafe partial struct NativeBlock0142 { }
public unsafe partial struct NativeBlock0145 { }
public unsafe partial struct NativeBlock015 { }
public unsafe partial struct NativeBlock01513 { }
public unsafe partial struct NativeBlock0153 { }
public unsafe partial struct NativeBlock01610 { }
public unsafe partial struct NativeBlock01613 { }
public unsafe partial struct NativeBlock0164 { }
public unsafe partial struct NativeBlock0178 { }
public unsafe partial struct NativeBlock0179 { }
public unsafe partial struct NativeBlock018 { }
public unsafe partial struct NativeBlock01813 { }
public unsafe partial struct NativeBlock0189 { }
public unsafe partial struct NativeBlock019 { }
public unsafe partial struct NativeBlock01913 { }
public unsafe partial struct NativeBlock0197 { }
public unsafe partial struct NativeBlock02013 { }
public unsafe partial struct NativeBlock0203 { }
public unsafe partial struct NativeBlock0207 { }
public unsafe partial struct NativeBlock0211 { }
public unsafe partial struct NativeBlock02113 { }
public unsafe partial struct NativeBlock0213 { }
public unsafe partial struct NativeBlock02213 { }
public unsafe partial struct NativeBlock0223 { }
public unsafe partial struct NativeBlock02313 { }
public unsafe partial struct NativeBlock0233 { }
public unsafe partial struct NativeBlock0237 { }
public unsafe partial struct NativeBlock02411 { }
public unsafe partial struct NativeBlock0242 { }
public unsafe partial struct NativeBlock0247 { }
public unsafe partial struct NativeBlock02513 { }
public unsafe partial struct NativeBlock0252 { }
public unsafe partial struct NativeBlock0256 { }
public unsafe partial struct NativeBlock02612 { }
public unsafe partial struct NativeBlock0262 { }
public unsafe partial struct NativeBlock0265 { }
public unsafe partial struct NativeBlock02713 { }
public unsafe partial struct NativeBlock0272 { }
public unsafe partial struct NativeBlock0275 { }
public unsafe partial struct NativeBlock028 { }
public unsafe partial struct NativeBlock02813 { }
public unsafe partial struct NativeBlock0286 { }
public unsafe partial struct NativeBlock02911 { }
public unsafe partial struct NativeBlock02913 { }
public unsafe partial struct NativeBlock0295 { }
public unsafe partial struct NativeBlock03013 { }
public unsafe partial struct NativeBlock0304 { }
public unsafe partial struct NativeBlock0306 { }
public unsafe partial struct NativeBlock0311 { }
public unsafe partial struct NativeBlock03113 { }
public unsafe partial struct NativeBlock0313 { }
public unsafe partial struct NativeBlock0315 { }
public unsafe partial struct NativeBlock032 { }
public unsafe partial struct NativeBlock03213 { }
public unsafe partial struct NativeBlock0325 { }
public unsafe partial struct NativeBlock033 { }
public unsafe partial struct NativeBlock03313 { }
public unsafe partial struct NativeBlock0335 { }
public unsafe partial struct NativeBlock03413 { }
public unsafe partial struct NativeBlock0343 { }
public unsafe partial struct NativeBlock0346 { }
public unsafe partial struct NativeBlock035 { }
public unsafe partial struct NativeBlock03513 { }
public unsafe partial struct NativeBlock0354 { }
public unsafe partial struct NativeBlock036 { }
public unsafe partial struct NativeBlock03613 { }
public unsafe partial struct NativeBlock03713 { }
public unsafe partial struct NativeBlock0373 { }
public unsafe partial struct NativeBlock038 { }
public unsafe partial struct NativeBlock03812 { }
public unsafe partial struct NativeBlock039 { }
public unsafe partial struct NativeBlock03913 { }
public unsafe partial struct NativeBlock04013 { }
public unsafe partial struct NativeBlock0402 { }
public unsafe partial struct NativeBlock0410 { }
public unsafe partial struct NativeBlock0411 { }
public unsafe partial struct NativeBlock04113 { }
public unsafe partial struct NativeBlock0414 { }
public unsafe partial struct NativeBlock04213 { }
public unsafe partial struct NativeBlock0422 { }
public unsafe partial struct NativeBlock043 { }
public unsafe partial struct NativeBlock04313 { }
public unsafe partial struct NativeBlock04413 { }
public unsafe partial struct NativeBlock0443 { }
public unsafe partial struct NativeBlock045 { }
public unsafe partial struct NativeBlock0455 { }
public unsafe partial struct NativeBlock04613 { }
public unsafe partial struct NativeBlock0462 { }
public unsafe partial struct NativeBlock04713 { }
public unsafe partial struct NativeBlock0473 { }
public unsafe partial struct NativeBlock048 { }
public unsafe partial struct NativeBlock0485 { }
public unsafe partial struct NativeBlock049 { }
public unsafe partial struct NativeBlock0494 { }
public unsafe partial struct NativeBlock050 { }
public unsafe partial struct NativeBlock0506 { }
public unsafe partial struct NativeBlock051 { }
public unsafe partial struct NativeBlock0515 { }
public unsafe partial struct NativeBlock052 { }
public unsafe partial struct NativeBlock0523 { }
public unsafe partial struct NativeBlock053 { }
public unsafe partial struct NativeBlock0533 { }
public unsafe partial struct NativeBlock054 { }
public unsafe partial struct NativeBlock0543 { }
public unsafe partial struct NativeBlock05512 { }
public unsafe partial struct NativeBlock0553 { }
public unsafe partial struct NativeBlock056 { }
public unsafe partial struct NativeBlock0564 { }
public unsafe partial struct NativeBlock057 { }
public unsafe partial struct NativeBlock0572 { }
public unsafe partial struct NativeBlock058 { }
public unsafe partial struct NativeBlock0582 { }
public unsafe partial struct NativeBlock05910 { }
public unsafe partial struct NativeBlock0592 { }
public unsafe partial struct NativeBlock0594 { }
public unsafe partial struct NativeBlock060 { }
public unsafe partial struct NativeBlock0604 { }
public unsafe partial struct NativeBlock061 { }
public unsafe partial struct NativeBlock0613 { }
public unsafe partial struct NativeBlock0622 { }
public unsafe partial struct NativeBlock0626 { }
public unsafe partial struct NativeBlock0632 { }
public unsafe partial struct NativeBlock0636 { }
public unsafe partial struct NativeBlock0639 { }
public unsafe partial struct NativeBlock0642 { }
public unsafe partial struct NativeBlock0643 { }
public unsafe partial struct NativeBlock0648 { }
public unsafe partial struct NativeBlock06513 { }
public unsafe partial struct NativeBlock0652 { }
public unsafe partial struct NativeBlock0654 { }
public unsafe partial struct NativeBlock0657 { }
public unsafe partial struct NativeBlock0662 { }
public unsafe partial struct NativeBlock0663 { }
public unsafe partial struct NativeBlock0667 { }
public unsafe partial struct NativeBlock0672 { }
public unsafe partial struct NativeBlock0673 { }
public unsafe partial struct NativeBlock0677 { }
public unsafe partial struct NativeBlock0682 { }
public unsafe partial struct NativeBlock0686 { }
public unsafe partial struct NativeBlock0688 { }
public unsafe partial struct NativeBlock0692 { }
public unsafe partial struct NativeBlock0693 { }
public unsafe partial struct NativeBlock0697 { }
public unsafe partial struct NativeBlock07013 { }
public unsafe partial struct NativeBlock0703 { }
public unsafe partial struct NativeBlock0706 { }
public unsafe partial struct NativeBlock0711 { }
public unsafe partial struct NativeBlock07110 { }
public unsafe partial struct NativeBlock0715 { }
public unsafe partial struct NativeBlock0716 { }
public unsafe partial struct NativeBlock0724 { }
public unsafe partial struct NativeBlock0726 { }
public unsafe partial struct NativeBlock07313 { }
public unsafe partial struct NativeBlock0736 { }
public unsafe partial struct NativeBlock0744 { }
public unsafe partial struct NativeBlock0752 { }
public unsafe partial struct NativeBlock0753 { }
public unsafe partial struct NativeBlock0758 { }
public unsafe partial struct NativeBlock0762 { }
public unsafe partial struct NativeBlock0765 { }
public unsafe partial struct NativeBlock0766 { }
public unsafe partial struct NativeBlock0774 { }
public unsafe partial struct NativeBlock0776 { }
public unsafe partial struct NativeBlock0782 { }
public unsafe partial struct NativeBlock0783 { }
public unsafe partial struct NativeBlock0784 { }
public unsafe partial struct NativeBlock07910 { }
public unsafe partial struct NativeBlock0792 { }
public unsafe partial struct NativeBlock0795 { }
public unsafe partial struct NativeBlock0796 { }
public unsafe partial struct NativeBlock0806 { }
public unsafe partial struct NativeBlock0808 { }
public unsafe partial struct NativeBlock0811 { }
public unsafe partial struct NativeBlock0812 { }
public unsafe partial struct NativeBlock0813 { }
public unsafe partial struct NativeBlock0815 { }
public unsafe partial struct NativeBlock0822 { }
public unsafe partial struct NativeBlock0825 { }
public unsafe partial struct NativeBlock0828 { }
public unsafe partial struct NativeBlock0834 { }
public unsafe partial struct NativeBlock0835 { }
public unsafe partial struct NativeBlock0838 { }
public unsafe partial struct NativeBlock08413 { }
public unsafe partial struct NativeBlock0843 { }
public unsafe partial struct NativeBlock0845 { }
public unsafe partial struct NativeBlock08512 { }
public unsafe partial struct NativeBlock08513 { }
public unsafe partial struct NativeBlock0853 { }
public unsafe partial struct NativeBlock0857 { }
public unsafe partial struct NativeBlock0865 { }
public unsafe partial struct NativeBlock0867 { }
public unsafe partial struct NativeBlock0868 { }
public unsafe partial struct NativeBlock08713 { }
public unsafe partial struct NativeBlock0872 { }
public unsafe partial struct NativeBlock0873 { }
public unsafe partial struct NativeBlock0877 { }
public unsafe partial struct NativeBlock08813 { }
public unsafe partial struct NativeBlock0882 { }
public unsafe partial struct NativeBlock0883 { }
public unsafe partial struct NativeBlock0885 { }
public unsafe partial struct NativeBlock08911 { }
public unsafe partial struct NativeBlock08912 { }
public unsafe partial struct NativeBlock08913 { }
public unsafe partial struct NativeBlock0895 { }
public unsafe partial struct NativeBlock09013 { }
public unsafe partial struct NativeBlock0903 { }
public unsafe partial struct NativeBlock0905 { }
public unsafe partial struct NativeBlock0907 { }
public unsafe partial struct NativeBlock0911 { }
public unsafe partial struct NativeBlock09113 { }
public unsafe partial struct NativeBlock0914 { }
public unsafe partial struct NativeBlock0916 { }
public unsafe partial struct NativeBlock0917 { }
public unsafe partial struct NativeBlock09213 { }
public unsafe partial struct NativeBlock0923 { }
public unsafe partial struct NativeBlock0926 { }
public unsafe partial struct NativeBlock0927 { }
public unsafe partial struct NativeBlock09313 { }
public unsafe partial struct NativeBlock0933 { }
public unsafe partial struct NativeBlock0936 { }
public unsafe partial struct NativeBlock0937 { }
public unsafe partial struct NativeBlock09413 { }
public unsafe partial struct NativeBlock0942 { }
public unsafe partial struct NativeBlock0946 { }
public unsafe partial struct NativeBlock0947 { }
public unsafe partial struct NativeBlock0952 { }
public unsafe partial struct NativeBlock0956 { }
public unsafe partial struct NativeBlock0957 { }
public unsafe partial struct NativeBlock0962 { }
public unsafe partial struct NativeBlock0965 { }
public unsafe partial struct NativeBlock0968 { }
public unsafe partial struct NativeBlock09711 { }
public unsafe partial struct NativeBlock09712 { }
public unsafe partial struct NativeBlock09713 { }
public unsafe partial struct NativeBlock0976 { }
public unsafe partial struct NativeBlock0977 { }
public unsafe partial struct NativeBlock098 { }
public unsafe partial struct NativeBlock09812 { }
public unsafe partial struct NativeBlock0986 { }
public unsafe partial struct NativeBlock0987 { }
public unsafe partial struct NativeBlock09912 { }
public unsafe partial struct NativeBlock09913 { }
public unsafe partial struct NativeBlock0992 { }
public unsafe partial struct NativeBlock0993 { }
public unsafe partial struct NativeBlock100 { }
public unsafe partial struct NativeBlock10014 { }
public unsafe partial struct NativeBlock1003 { }
public unsafe partial struct NativeBlock1008 { }
public unsafe partial struct NativeBlock101 { }
public unsafe partial struct NativeBlock1011 { }
public unsafe partial struct NativeBlock10114 { }
public unsafe partial struct NativeBlock1014 { }
public unsafe partial struct NativeBlock1018 { }
public unsafe partial struct NativeBlock10213 { }
public unsafe partial struct NativeBlock1022 { }
public unsafe partial struct NativeBlock1023 { }
public unsafe partial struct NativeBlock1024 { }
public unsafe partial struct NativeBlock10313 { }
public unsafe partial struct NativeBlock10314 { }
public unsafe partial struct NativeBlock1032 { }
public unsafe partial struct NativeBlock1037 { }
public unsafe partial struct NativeBlock104 { }
public unsafe partial struct NativeBlock10412 { }
public unsafe partial struct NativeBlock1042 { }
public unsafe partial struct NativeBlock1046 { }
public unsafe partial struct NativeBlock10514 { }
public unsafe partial struct NativeBlock1052 { }
public unsafe partial struct NativeBlock1055 { }
public unsafe partial struct NativeBlock1057 { }
public unsafe partial struct NativeBlock10614 { }
public unsafe partial struct NativeBlock1063 { }
public unsafe partial struct NativeBlock1067 { }
public unsafe partial struct NativeBlock10712 { }
public unsafe partial struct NativeBlock10713 { }
public unsafe partial struct NativeBlock10714 { }
public unsafe partial struct NativeBlock1073 { }
public unsafe partial struct NativeBlock1077 { }
public unsafe partial struct NativeBlock10814 { }
public unsafe partial struct NativeBlock1082 { }
public unsafe partial struct NativeBlock1083 { }
public unsafe partial struct NativeBlock109 { }
public unsafe partial struct NativeBlock10913 { }
public unsafe partial struct NativeBlock1093 { }
public unsafe partial struct NativeBlock1097 { }
public unsafe partial struct NativeBlock110 { }
public unsafe partial struct NativeBlock11013 { }
public unsafe partial struct NativeBlock1102 { }
public unsafe partial struct NativeBlock1107 { }
public unsafe partial struct NativeBlock1111 { }
public unsafe partial struct NativeBlock1112 { }
public unsafe partial struct NativeBlock1114 { }
public unsafe partial struct NativeBlock1118 { }
public unsafe partial struct NativeBlock1122 { }
public unsafe partial struct NativeBlock1125 { }
public unsafe partial struct NativeBlock1127 { }
public unsafe partial struct NativeBlock1132 { }
public unsafe partial struct NativeBlock1133 { }
public unsafe partial struct NativeBlock1136 { }
public unsafe partial struct NativeBlock1142 { }
public unsafe partial struct NativeBlock1145 { }
public unsafe partial struct NativeBlock1146 { }
public unsafe partial struct NativeBlock11513 { }
public unsafe partial struct NativeBlock1153 { }
public unsafe partial struct NativeBlock1154 { }
public unsafe partial struct NativeBlock1156 { }
public unsafe partial struct NativeBlock1163 { }
public unsafe partial struct NativeBlock1164 { }
public unsafe partial struct NativeBlock1166 { }
public unsafe partial struct NativeBlock1172 { }
public unsafe partial struct NativeBlock1174 { }
public unsafe partial struct NativeBlock1177 { }
public unsafe partial struct NativeBlock1182 { }
public unsafe partial struct NativeBlock1183 { }
public unsafe partial struct NativeBlock1186 { }
public unsafe partial struct NativeBlock119 { }
public unsafe partial struct NativeBlock11914 { }
public unsafe partial struct NativeBlock1198 { }
public unsafe partial struct NativeBlock12012 { }
public unsafe partial struct NativeBlock12014 { }
public unsafe partial struct NativeBlock1204 { }
public unsafe partial struct NativeBlock1206 { }
public unsafe partial struct NativeBlock1211 { }
public unsafe partial struct NativeBlock12110 { }
public unsafe partial struct NativeBlock1212 { }
public unsafe partial struct NativeBlock1216 { }
public unsafe partial struct NativeBlock12212 { }
public unsafe partial struct NativeBlock1223 { }
public unsafe partial struct NativeBlock1226 { }
public unsafe partial struct NativeBlock1227 { }
public unsafe partial struct NativeBlock123 { }
public unsafe partial struct NativeBlock12312 { }
public unsafe partial struct NativeBlock12314 { }
public unsafe partial struct NativeBlock1233 { }
public unsafe partial struct NativeBlock1238 { }
public unsafe partial struct NativeBlock12411 { }
public unsafe partial struct NativeBlock12413 { }
public unsafe partial struct NativeBlock12414 { }
public unsafe partial struct NativeBlock1243 { }
public unsafe partial struct NativeBlock1248 { }
public unsafe partial struct NativeBlock125 { }
public unsafe partial struct NativeBlock12512 { }
public unsafe partial struct NativeBlock12514 { }
public unsafe partial struct NativeBlock1253 { }
public unsafe partial struct NativeBlock12611 { }
public unsafe partial struct NativeBlock12614 { }
public unsafe partial struct NativeBlock1263 { }
public unsafe partial struct NativeBlock1267 { }
public unsafe partial struct NativeBlock12711 { }
public unsafe partial struct NativeBlock12713 { }
public unsafe partial struct NativeBlock12714 { }
public unsafe partial struct NativeBlock1273 { }
public unsafe partial struct NativeBlock12812 { }
public unsafe partial struct NativeBlock1282 { }
public unsafe partial struct NativeBlock1285 { }
public unsafe partial struct NativeBlock1288 { }
public unsafe partial struct NativeBlock12913 { }
public unsafe partial struct NativeBlock1292 { }
public unsafe partial struct NativeBlock1295 { }
public unsafe partial struct NativeBlock1298 { }
public unsafe partial struct NativeBlock13013 { }
public unsafe partial struct NativeBlock13014 { }
public unsafe partial struct NativeBlock1304 { }
public unsafe partial struct NativeBlock1305 { }
public unsafe partial struct NativeBlock1308 { }
public unsafe partial struct NativeBlock131 { }
public unsafe partial struct NativeBlock13113 { }
public unsafe partial struct NativeBlock13114 { }
public unsafe partial struct NativeBlock1313 { }
public unsafe partial struct NativeBlock1316 { }
public unsafe partial struct NativeBlock13212 { }
public unsafe partial struct NativeBlock13213 { }
public unsafe partial struct NativeBlock1322 { }
public unsafe partial struct NativeBlock1323 { }
public unsafe partial struct NativeBlock1325 { }
public unsafe partial struct NativeBlock133 { }
public unsafe partial struct NativeBlock13312 { }
public unsafe partial struct NativeBlock1332 { }
public unsafe partial struct NativeBlock1336 { }
public unsafe partial struct NativeBlock134 { }
public unsafe partial struct NativeBlock1342 { }
public unsafe partial struct NativeBlock137 { }
public unsafe partial struct NativeBlock143 { }
public unsafe partial struct NativeBlock153 { }
public unsafe partial struct NativeBlock163 { }
public unsafe partial struct NativeBlock172 { }
public unsafe partial struct NativeBlock173 { }
public unsafe partial struct NativeBlock182 { }
public unsafe partial struct NativeBlock183 { }
public unsafe partial struct NativeBlock192 { }
public unsafe partial struct NativeBlock193 { }
public unsafe partial struct NativeBlock202 { }
public unsafe partial struct NativeBlock203 { }
public unsafe partial struct NativeBlock212 { }
public unsafe partial struct NativeBlock213 { }
public unsafe partial struct NativeBlock223 { }
public unsafe partial struct NativeBlock233 { }
public unsafe partial struct NativeBlock243 { }
public unsafe partial struct NativeBlock24Part01 { }
public unsafe partial struct NativeBlock24Part03 { }
public unsafe partial struct NativeBlock24Part04 { }
public unsafe partial struct NativeBlock24Part05 { }
public unsafe partial struct NativeBlock24Part07 { }
public unsafe partial struct NativeBlock24Part08 { }
public unsafe partial struct NativeBlock24Part09 { }
public unsafe partial struct NativeBlock24Part10 { }
public unsafe partial struct NativeBlock24Part23 { }
public unsafe partial struct NativeBlock24Part24 { }
public unsafe partial struct NativeBlock24Part30 { }
public unsafe partial struct NativeBlock24Part31 { }
public unsafe partial struct NativeBlock24Part32 { }
public unsafe partial struct NativeBlock24Part34 { }
public unsafe partial struct NativeBlock24Part35 { }
public unsafe partial struct NativeBlock24Part38 { }
public unsafe partial struct NativeBlock24Part40 { }
public unsafe partial struct NativeBlock24Part78 { }
public unsafe partial struct NativeBlock24Part80 { }
public unsafe partial struct NativeBlock253 { }
public unsafe partial struct NativeBlock263 { }
public unsafe partial struct NativeBlock302 { }
public unsafe partial struct NativeBlock303 { }
public unsafe partial struct NativeBlock313 { }
public unsafe partial struct NativeBlock323 { }
public unsafe partial struct NativeBlock333 { }
public unsafe partial struct NativeBlock362 { }
public unsafe partial struct NativeBlock8A { }
public unsafe partial struct NativeBlock8C { }
public unsafe partial struct NativeBlockData { }
public unsafe partial struct NativeBlockHeader { }
public unsafe partial struct NativeBooleanOperator { }
public unsafe partial struct NativeBuffer2 { }
public unsafe partial struct NativeBuffer3 { }
public unsafe partial struct NativeBuffer5 { }
public unsafe partial struct NativeBufferData { }
public unsafe partial struct NativeBufferStruct { }
public unsafe partial struct NativeCLog { }
public unsafe partial struct NativeChannelData { }
public unsafe partial struct NativeCollection { }
public unsafe partial struct NativeColorUtilities { }
public unsafe partial struct NativeColumn2 { }
public unsafe partial struct NativeCommandData { }
public unsafe partial struct NativeContext2 { }
public unsafe partial struct NativeContextData { }
public unsafe partial struct NativeControllerStruct { }
public unsafe partial struct NativeCrosstab { }
public unsafe partial struct NativeCssParser { }
public unsafe partial struct NativeCursor3 { }
public unsafe partial struct NativeCursor4 { }
public unsafe partial struct NativeCursorData { }
public unsafe partial struct NativeCursorStruct { }
public unsafe partial struct NativeDataItemStruct { }
public unsafe partial struct NativeDataSet { }
public unsafe partial struct NativeDocumentStruct { }
public unsafe partial struct NativeEdge { }
public unsafe partial struct NativeEdge2 { }
public unsafe partial struct NativeElement { }
public unsafe partial struct NativeElementStruct { }
public unsafe partial struct NativeEventCallbackStruct { }
public unsafe partial struct NativeExpression { }
public unsafe partial struct NativeExpressionData { }
public unsafe partial struct NativeFieldStruct { }
public unsafe partial struct NativeFile2 { }
public unsafe partial struct NativeFileData { }
public unsafe partial struct NativeFilter { }
public unsafe partial struct NativeFilter2 { }
public unsafe partial struct NativeForm { }
public unsafe partial struct NativeFormatTwelve { }
public unsafe partial struct NativeFormatTwenty { }
public unsafe partial struct NativeFormatTwentyFive { }
public unsafe partial struct NativeFormatTwentyFour { }
public unsafe partial struct NativeFormatTwentySix { }
public unsafe partial struct NativeFrameStruct { }
public unsafe partial struct NativeGroup { }
public unsafe partial struct NativeHandleD { }
public unsafe partial struct NativeHandleE { }
public unsafe partial struct NativeHandleF { }
public unsafe partial struct NativeHandleOwnerData { }
public unsafe partial struct NativeHandleSetData { }
public unsafe partial struct NativeIndexStruct { }
public unsafe partial struct NativeLayer3 { }
public unsafe partial struct NativeLayerStruct { }
public unsafe partial struct NativeLayout { }
public unsafe partial struct NativeLevel { }
public unsafe partial struct NativeLinkStruct { }
public unsafe partial struct NativeList { }
public unsafe partial struct NativeListStruct { }
public unsafe partial struct NativeLocationFeature { }
public unsafe partial struct NativeLockData { }
public unsafe partial struct NativeMap { }
public unsafe partial struct NativeMappingData { }
public unsafe partial struct NativeModel { }
public unsafe partial struct NativeMutexData { }
public unsafe partial struct NativeNode { }
public unsafe partial struct NativeNode2 { }
public unsafe partial struct NativeNodeStruct { }
public unsafe partial struct NativeNumber { }
public unsafe partial struct NativeObject { }
public unsafe partial struct NativeObjectFour { }
public unsafe partial struct NativeObjectOne { }
public unsafe partial struct NativeObjectThree { }
public unsafe partial struct NativeOutputGenerator { }
public unsafe partial struct NativePalette { }
public unsafe partial struct NativeParserData { }
public unsafe partial struct NativePopulator { }
public unsafe partial struct NativeProvider { }
public unsafe partial struct NativeQuery3 { }
public unsafe partial struct NativeQueryData { }
public unsafe partial struct NativeQueue { }
public unsafe partial struct NativeRangeStruct { }
public unsafe partial struct NativeReaderData { }
public unsafe partial struct NativeRecord0012 { }
public unsafe partial struct NativeRecord0013 { }
public unsafe partial struct NativeRecord0032 { }
public unsafe partial struct NativeRecord0042 { }
public unsafe partial struct NativeRecord0043 { }
public unsafe partial struct NativeRecord0052 { }
public unsafe partial struct NativeRecord0062 { }
public unsafe partial struct NativeRecord0072 { }
public unsafe partial struct NativeRecord008 { }
public unsafe partial struct NativeRecord0083 { }
public unsafe partial struct NativeRecord0102 { }
public unsafe partial struct NativeRecord0110 { }
public unsafe partial struct NativeRecord0111 { }
public unsafe partial struct NativeRecord0112 { }
public unsafe partial struct NativeRecord0122 { }
public unsafe partial struct NativeRecord0123 { }
public unsafe partial struct NativeRecord0132 { }
public unsafe partial struct NativeRecord0133 { }
public unsafe partial struct NativeRecord0142 { }
public unsafe partial struct NativeRecord015 { }
public unsafe partial struct NativeRecord0162 { }
public unsafe partial struct NativeRecord0172 { }
public unsafe partial struct NativeRecord0182 { }
public unsafe partial struct NativeRecord0192 { }
public unsafe partial struct NativeRecord02 { }
public unsafe partial struct NativeRecord0202 { }
public unsafe partial struct NativeRecord0211 { }
public unsafe partial struct NativeRecord0212 { }
public unsafe partial struct NativeRecord0222 { }
public unsafe partial struct NativeRecord0232 { }
public unsafe partial struct NativeRecord0242 { }
public unsafe partial struct NativeRecord0243 { }
public unsafe partial struct NativeRecord025 { }
public unsafe partial struct NativeRecord026 { }
public unsafe partial struct NativeRecord0263 { }
public unsafe partial struct NativeRecord027 { }
public unsafe partial struct NativeRecord0282 { }
public unsafe partial struct NativeRecord029 { }
public unsafe partial struct NativeRecord03 { }
public unsafe partial struct NativeRecord0302 { }
public unsafe partial struct NativeRecord0311 { }
public unsafe partial struct NativeRecord0312 { }
public unsafe partial struct NativeRecord0322 { }
public unsafe partial struct NativeRecord0332 { }
public unsafe partial struct NativeRecord0342 { }
public unsafe partial struct NativeRecord035 { }
public unsafe partial struct NativeRecord0362 { }
public unsafe partial struct NativeRecord0372 { }
public unsafe partial struct NativeRecord0382 { }
public unsafe partial struct NativeRecord039 { }
public unsafe partial struct NativeRecord04 { }
public unsafe partial struct NativeRecord040 { }
public unsafe partial struct NativeRecord0411 { }
public unsafe partial struct NativeRecord0412 { }
public unsafe partial struct NativeRecord0422 { }
public unsafe partial struct NativeRecord0432 { }
public unsafe partial struct NativeRecord044 { }
public unsafe partial struct NativeRecord0453 { }
public unsafe partial struct NativeRecord05 { }
public unsafe partial struct NativeRecord0511 { }
public unsafe partial struct NativeRecord052 { }
public unsafe partial struct NativeRecord0522 { }
public unsafe partial struct NativeRecord0533 { }
public unsafe partial struct NativeRecord054 { }
public unsafe partial struct NativeRecord0543 { }
public unsafe partial struct NativeRecord055 { }
public unsafe partial struct NativeRecord0562 { }
public unsafe partial struct NativeRecord057 { }
public unsafe partial struct NativeRecord0573 { }
public unsafe partial struct NativeRecord0582 { }
public unsafe partial struct NativeRecord0592 { }
public unsafe partial struct NativeRecord06 { }
public unsafe partial struct NativeRecord0603 { }
public unsafe partial struct NativeRecord061 { }
public unsafe partial struct NativeRecord0611 { }
public unsafe partial struct NativeRecord0613 { }
public unsafe partial struct NativeRecord0682 { }
public unsafe partial struct NativeRecord069 { }
public unsafe partial struct NativeRecord07 { }
public unsafe partial struct NativeRecord0711 { }
public unsafe partial struct NativeRecord0773 { }
public unsafe partial struct NativeRecord0783 { }
public unsafe partial struct NativeRecord08 { }
public unsafe partial struct NativeRecord0811 { }
public unsafe partial struct NativeRecord0832 { }
public unsafe partial struct NativeRecord09 { }
public unsafe partial struct NativeRecord0911 { }
public unsafe partial struct NativeRecord1010 { }
public unsafe partial struct NativeRecord1011 { }
public unsafe partial struct NativeRecord11 { }
public unsafe partial struct NativeRecord1111 { }
public unsafe partial struct NativeRecord12 { }
public unsafe partial struct NativeRecord1211 { }
public unsafe partial struct NativeRecord128 { }
public unsafe partial struct NativeRecord13 { }
public unsafe partial struct NativeRecord135 { }
public unsafe partial struct NativeRecord14 { }
public unsafe partial struct NativeRecord15 { }
public unsafe partial struct NativeRecord153 { }
public unsafe partial struct NativeRecord162 { }
public unsafe partial struct NativeRecord17 { }
public unsafe partial struct NativeRecord173 { }
public unsafe partial struct NativeRecord182 { }
public unsafe partial struct NativeRecord192 { }
public unsafe partial struct NativeRecord2 { }
public unsafe partial struct NativeRecord202 { }
public unsafe partial struct NativeRecord212 { }
public unsafe partial struct NativeRecord222 { }
public unsafe partial struct NativeRecord232 { }
public unsafe partial struct NativeRecord242 { }
public unsafe partial struct NativeRecord252 { }
public unsafe partial struct NativeRecord262 { }
public unsafe partial struct NativeRecord282 { }
public unsafe partial struct NativeRecord292 { }
public unsafe partial struct NativeRecord302 { }
public unsafe partial struct NativeRecord312 { }
public unsafe partial struct NativeRecord322 { }
public unsafe partial struct NativeRecordEight { }
public unsafe partial struct NativeRecordFive { }
public unsafe partial struct NativeRecordFour { }
public unsafe partial struct NativeRecordSeven { }
public unsafe partial struct NativeRecordSix { }
public unsafe partial struct NativeRefData { }
public unsafe partial struct NativeRenderBlock { }
public unsafe partial struct NativeRenderer { }
public unsafe partial struct NativeReportBlock { }
public unsafe partial struct NativeResource2 { }
public unsafe partial struct NativeResourceData { }
public unsafe partial struct NativeRowStateData { }
public unsafe partial struct NativeRowStruct { }
public unsafe partial struct NativeRule { }
public unsafe partial struct NativeSchema { }
public unsafe partial struct NativeSchemaStruct { }
public unsafe partial struct NativeSectionBlock { }
public unsafe partial struct NativeSelection { }
public unsafe partial struct NativeSemaphoreData { }
public unsafe partial struct NativeSessionData { }
public unsafe partial struct NativeSessionStruct { }
public unsafe partial struct NativeSet { }
public unsafe partial struct NativeSlot0812 { }
public unsafe partial struct NativeSlot0872 { }
public unsafe partial struct NativeSlot1202 { }
public unsafe partial struct NativeStack { }
public unsafe partial struct NativeState { }
public unsafe partial struct NativeState2 { }
public unsafe partial struct NativeStateBlock { }
public unsafe partial struct NativeStateData { }
public unsafe partial struct NativeStream { }
public unsafe partial struct NativeStreamData { }
public unsafe partial struct NativeStringStruct { }
public unsafe partial struct NativeStructC { }
public unsafe partial struct NativeStructD { }
public unsafe partial struct NativeStructE { }
public unsafe partial struct NativeStructF { }
public unsafe partial struct NativeStructG { }
public unsafe partial struct NativeStructH { }
public unsafe partial struct NativeStructI { }
public unsafe partial struct NativeStructJ { }
public unsafe partial struct NativeStructK { }
public unsafe partial struct NativeStructL { }
public unsafe partial struct NativeStructM { }
public unsafe partial struct NativeStructN { }
public unsafe partial struct NativeStructO { }
public unsafe partial struct NativeStructP { }
public unsafe partial struct NativeSymbol { }
public unsafe partial struct NativeTable { }
public unsafe partial struct NativeTable2 { }
public unsafe partial struct NativeTable4 { }
public unsafe partial struct NativeTarget05 { }
public unsafe partial struct NativeTarget17 { }
public unsafe partial struct NativeTarget21 { }
public unsafe partial struct NativeTargetEight { }
public unsafe partial struct NativeTargetEighteen { }
public unsafe partial struct NativeTargetEleven { }
public unsafe partial struct NativeTargetSixteen { }
public unsafe partial struct NativeTargetThree { }
public unsafe partial struct NativeTargetTwenty { }
public unsafe partial struct NativeTargetTwentyTwo { }
public unsafe partial struct NativeText { }
public unsafe partial struct NativeTextStyle { }
public unsafe partial struct NativeThreadData { }
public unsafe partial struct NativeTimerData { }
public unsafe partial struct NativeTimerState { }
public unsafe partial struct NativeTokenData { }
public unsafe partial struct NativeTokensData { }
public unsafe partial struct NativeTooltipMap { }
public unsafe partial struct NativeTooltipOptions { }
public unsafe partial struct NativeTrackerStruct { }
public unsafe partial struct NativeTupleStruct { }
public unsafe partial struct NativeUtilities { }
public unsafe partial struct NativeValue { }
public unsafe partial struct NativeView { }
public unsafe partial struct NativeView3 { }
public unsafe partial struct NativeViewStruct { }
public unsafe partial struct NativeWriterData { }
public unsafe partial struct NodeAllocator { }
public unsafe partial struct PathState { }
public unsafe partial struct PlatformImplementationFactory { }
public unsafe partial struct PooledToken { }
public unsafe partial struct RawBlock039 { }
public unsafe partial struct RawBlock040 { }
public unsafe partial struct RawBlock041 { }
public unsafe partial struct RawBlock043 { }
public unsafe partial struct RawBlock044 { }
public unsafe partial struct RawBlock046 { }
public unsafe partial struct RawBlock047 { }
public unsafe partial struct RawBlock054 { }
public unsafe partial struct RawBlock059 { }
public unsafe partial struct RawBlock060 { }
public unsafe partial struct RawBlock061 { }
public unsafe partial struct RawBlock062 { }
public unsafe partial struct RawBlock063 { }
public unsafe partial struct RawBlock064 { }
public unsafe partial struct RawBlock065 { }
public unsafe partial struct RawBlock066 { }
public unsafe partial struct RawBlock067 { }
public unsafe partial struct RawBlock068 { }
public unsafe partial struct RawBlock069 { }
public unsafe partial struct RawBlock070 { }
public unsafe partial struct RawBlock071 { }
public unsafe partial struct RawBlock072 { }
public unsafe partial struct RawBlock073 { }
public unsafe partial struct RawBlock074 { }
public unsafe partial struct RawBlock075 { }
public unsafe partial struct RawBlock076 { }
public unsafe partial struct RawBlock077 { }
public unsafe partial struct RawBlock078 { }
public unsafe partial struct RawBlock130 { }
public unsafe partial struct RawBlock131 { }
public unsafe partial struct RecordNative { }
public unsafe partial struct RemoteToken { }
public unsafe partial struct RichTextUtilsNative { }
public unsafe partial struct RolesInspectorNative { }
public unsafe partial struct SecondaryCursor { }
public unsafe partial struct SessionNative { }
public unsafe partial struct SortBuilderStruct { }
public unsafe partial struct SortControllerNative { }
public unsafe partial struct SortListStruct { }
public unsafe partial struct StreamNative { }
public unsafe partial struct TableState { }
public unsafe partial struct TwentyFourByteBlock01 { }
public unsafe partial struct TwentyFourByteBlock02 { }
public unsafe partial struct TwentyFourByteBlock03 { }
public unsafe partial struct TwentyFourByteBlock04 { }
public unsafe partial struct TwentyFourByteBlock05 { }
public unsafe partial struct TwentyFourByteBlock13 { }
public unsafe partial struct TwentyFourByteBlock14 { }
public unsafe partial struct WrapperBase { }
public unsafe partial struct acw { }
public unsafe partial struct aio { }
public unsafe partial struct aip { }
public unsafe partial struct cxm { }
public unsafe partial struct czg { }
public unsafe partial struct deq { }
public unsafe partial struct der { }
public unsafe partial struct dfp { }
public unsafe partial struct dfw { }
public unsafe partial struct dga { }
public unsafe partial struct dgd { }
public unsafe partial struct dgg { }
public unsafe partial struct dgk { }
public unsafe partial struct dgl { }
public unsafe partial struct dgp { }
public unsafe partial struct dgw { }
public unsafe partial struct dgx { }
public unsafe partial struct dgy { }
public unsafe partial struct dgz { }
public unsafe partial struct dha { }
public unsafe partial struct dif { }
public unsafe partial struct div { }
public unsafe partial struct diy { }
public unsafe partial struct djb { }
public unsafe partial struct djf { }
public unsafe partial struct djg { }
public unsafe partial struct djh { }
public unsafe partial struct djm { }
public unsafe partial struct dkb { }
public unsafe partial struct dkg { }
public unsafe partial struct edm { }
public unsafe partial struct eeb { }
public unsafe partial struct eee { }
public unsafe partial struct eeh { }
public unsafe partial struct eej { }
public unsafe partial struct eel { }
public unsafe partial struct efe { }
public unsafe partial struct egf { }
public unsafe partial struct egu { }
public unsafe partial struct ehj { }
public unsafe partial struct ehm { }
public unsafe partial struct ehp { }
public unsafe partial struct ehs { }
public unsafe partial struct ehv { }
public unsafe partial struct ehy { }
public unsafe partial struct eib { }
public unsafe partial struct eie { }
public unsafe partial struct eij { }
public unsafe partial struct ein { }
public unsafe partial struct eio { }
public unsafe partial struct eje { }
public unsafe partial struct ejh { }
public unsafe partial struct ejk { }
public unsafe partial struct ejn { }
public unsafe partial struct ejq { }
public unsafe partial struct ejt { }
public unsafe partial struct ejw { }
public unsafe partial struct ekl { }
public unsafe partial struct eko { }
public unsafe partial struct eky { }
public unsafe partial struct elc { }
public unsafe partial struct eld { }
public unsafe partial struct emf { }
public unsafe partial struct emk { }
public unsafe partial struct eml { }
public unsafe partial struct emm { }
public unsafe partial struct emy { }
public unsafe partial struct eno { }
public unsafe partial struct enr { }
public unsafe partial struct enu { }
public unsafe partial struct enx { }
public unsafe partial struct eoa { }
public unsafe partial struct eod { }
public unsafe partial struct eoh { }
public unsafe partial struct eoi { }
public unsafe partial struct eom { }
public unsafe partial struct epb { }
public unsafe partial struct kox { }
public unsafe partial struct kt { }
public unsafe partial struct kw { }
public unsafe partial struct ll { }
public unsafe partial struct lo { }
public unsafe partial struct ls { }
public unsafe partial struct lw { }
public unsafe partial struct mg { }
}
namespace NativeLib {
public unsafe partial struct LayoutBlock52 { }
public unsafe partial struct LayoutBlock53 { }
public unsafe partial struct LayoutBlock54 { }
public unsafe partial struct LayoutBlock55 { }
public unsafe partial struct LayoutBlock56 { }
public unsafe partial struct LayoutBlock57 { }
public unsafe partial struct LayoutBlock58 { }
public unsafe partial struct NativeBlock252 { }
public unsafe partial struct NativeBlock272 { }
public unsafe partial struct NativeBlock282 { }
public unsafe partial struct NativeStream2 { }
public unsafe partial struct NativeStruct104 { }
public unsafe partial struct NativeStruct110 { }
public unsafe partial struct NativeStruct113 { }
public unsafe partial struct NativeStruct124 { }
public unsafe partial struct NativeStruct134 { }
public unsafe partial struct NativeStruct153 { }
public unsafe partial struct NativeStruct163 { }
public unsafe partial struct NativeStruct194 { }
public unsafe partial struct NativeStruct203 { }
public unsafe partial struct NativeStruct210 { }
public unsafe partial struct NativeStruct214 { }
public unsafe partial struct NativeStruct223 { }
public unsafe partial struct NativeStruct232 { }
public unsafe partial struct NativeStruct242 { }
public unsafe partial struct NativeStruct253 { }
public unsafe partial struct NativeStruct263 { }
public unsafe partial struct NativeStruct273 { }
public unsafe partial struct NativeStruct282 { }
public unsafe partial struct NativeStruct293 { }
public unsafe partial struct NativeStruct302 { }
public unsafe partial struct NativeStruct31 { }
public unsafe partial struct NativeStruct324 { }
public unsafe partial struct NativeStruct33 { }
public unsafe partial struct NativeStruct42 { }
public unsafe partial struct NativeStruct52 { }
public unsafe partial struct NativeStruct62 { }
public unsafe partial struct NativeStruct72 { }
public unsafe partial struct NativeStruct82 { }
public unsafe partial struct NativeStruct92 { }
}
namespace NorveTor {
public enum HeaderLocationValue { }
}
namespace commons {
public unsafe partial struct AttributePriority { public enum type { } }
public unsafe partial struct AttributeType { public enum AttributeTypeValue { } }
public unsafe partial struct BinaryRelationalOperator { public enum type { } }
public unsafe partial struct CLogSectionTypes { public enum type { } }
public unsafe partial struct CellVisualType { public enum type { } }
public unsafe partial struct CompoundBooleanOperator { public enum CompoundBooleanOperatorKind { } }
public unsafe partial struct CoreEventType { public const int CURSOR_CHANGE_EVENT = 1257; }
public unsafe partial struct CrosstabPickButtonType { public enum type { } }
public unsafe partial struct CursorShape { public enum type { } }
public unsafe partial struct CursorType { public const int NO_CURSOR = 0; public const int ARROW_CURSOR = 1; public const int DEFAULT_CURSOR = 2; public const int CROSS_CURSOR = 3; public const int POINTING_HAND_CURSOR = 4; public const int WHATS_THIS_CURSOR = 5; public const int TEXT_CURSOR = 6; public const int PEN_CURSOR = 7; public const int SCROLL_ALL = 8; public const int SCROLL_E = 9; public const int SCROLL_N = 10; public const int SCROLL_NE = 11; public const int SCROLL_NS = 12; public const int SCROLL_NW = 13; public const int SCROLL_S = 14; public const int SCROLL_SE = 15; public const int SCROLL_SW = 16; public const int SCROLL_W = 17; public const int SCROLL_WE = 18; public const int SIZE_ALL = 19; public const int SIZE_NESW = 20; public const int SIZE_NS = 21; public const int SIZE_NWSE = 22; public const int SIZE_WE = 23; public const int UP_ARROW_CURSOR = 24; public const int WAIT_CURSOR = 25; }
public unsafe partial struct DataType { public enum DataTypeKind { } }
public unsafe partial struct DataTypeExt { public enum DataTypeExtValue { } }
public enum DataTypeExtValue { }
public unsafe partial struct DateType { public enum type { UNIVERSAL } }
public unsafe partial struct ExpressionKeywords { public enum type { } }
public unsafe partial struct FunctionExpressionType { public enum type { } }
public unsafe partial struct HierarchyDataSet { public static bool requiresAdditionalData(long p0) { return NativeState.Get<bool>((long)p0, "HierarchyDataSet.requiresAdditionalData"); } }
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
public unsafe partial struct ShiftHelper { }
public unsafe partial struct SonificationToneMapper { public static NativeLayouts.NativeBlock0098* ctor_object(SybeTix.SonificationScale p0, SybeTix.SonificationStyle p1, double p2, double p3) { return (NativeLayouts.NativeBlock0098*)NativeState.Create(); } public static void delete_object(NativeLayouts.NativeBlock0098* p0) { NativeState.Free(p0); } }
public unsafe partial struct SortDirection { public enum SortDirectionValue { } }
public unsafe partial struct SortPreprocessing { public enum type { } }
public unsafe partial struct StatisticType { public enum type { } }
public unsafe partial struct Style { public static void clear(long p0) {  } public static commons.AttributePriority.type getAttributePriority(long p0) { return NativeState.Get<commons.AttributePriority.type>((long)p0, "Style.AttributePriority"); } public static int getNumberOfGraphDataNodeStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfGraphDataNodeStyleElements"); } public static int getNumberOfGraphDataStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfGraphDataStyleElements"); } public static int getNumberOfKPIRangeStyleElements(long p0) { return NativeState.Get<int>((long)p0, "Style.NumberOfKPIRangeStyleElements"); } public static void initAttributeDefaults(long p0) {  } public static void setAttributePriority(long p0, int p1) { NativeState.Set((long)p0, "Style.AttributePriority", p1); } public static void setDefaultGlobalStyleType(int p0) {  } public static void updateGraphDataNodeStyleElements(long p0) {  } public static void updateGraphDataStyleElements(long p0) {  } public static void updateKPIRangeStyleElements(long p0) {  } }
public unsafe partial struct StylePropertyHandle { public static void clearStyleOverride(long p0) {  } public static SybeTix.AttributeNames getStyleAttribute(long p0) { return NativeState.Get<SybeTix.AttributeNames>((long)p0, "StylePropertyHandle.StyleAttribute"); } public static SybeTix.StyleElement getStyleElement(long p0) { return NativeState.Get<SybeTix.StyleElement>((long)p0, "StylePropertyHandle.StyleElement"); } public static bool hasStyleOverride(long p0) { return NativeState.Get<bool>((long)p0, "StylePropertyHandle.StyleOverride"); } public static void setStyleAttribute(long p0, SybeTix.AttributeNames p1) { NativeState.Set((long)p0, "StylePropertyHandle.StyleAttribute", p1); } public static void setStyleElement(long p0, SybeTix.StyleElement p1) { NativeState.Set((long)p0, "StylePropertyHandle.StyleElement", p1); } }
public unsafe partial struct TableCondition { public static void setEvaluatesNumeric(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.EvaluatesNumeric", p1); } public static void setHasCurrent(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.HasCurrent", p1); } public static void setHasWildcard(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.HasWildcard", p1); } public static void setIsNumericCategorical(long p0, bool p1) { NativeState.Set((long)p0, "TableCondition.IsNumericCategorical", p1); } }
public unsafe partial struct TextAttributesInterface { public static void delete_object(NativeLayouts.NativeBlock0197* p0) { NativeState.Free(p0); } }
public unsafe partial struct TiledImageLoader { public static uint getContextHandle(long p0) { return NativeState.Get<uint>((long)p0, "TiledImageLoader.ContextHandle"); } public static void setContextHandle(long p0, uint p1) { NativeState.Set((long)p0, "TiledImageLoader.ContextHandle", p1); } }
public unsafe partial struct TimeUtilities { public static void delete_object(NativeLayouts.NativeBlock0275* p0) { NativeState.Free(p0); } }
public unsafe partial struct TimeZoneInfo { public static void delete_object(commons.TimeZoneInfo* p0) { NativeState.Free(p0); } public static double getDaylightSavings(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.DaylightSavings"); } public static double getOffset(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.Offset"); } public static double getRawOffset(long p0) { return NativeState.Get<double>((long)p0, "TimeZoneInfo.RawOffset"); } public static bool inDaylightTime(long p0) { return NativeState.Get<bool>((long)p0, "TimeZoneInfo.inDaylightTime"); } }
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
public unsafe partial struct NumericGateValues { public float min; public float max; }
public unsafe partial struct OverviewAxisPickPosition { public enum type { } }
public unsafe partial struct ParallelAxisPickPosition { public enum type { } }
public enum PickPositionValue { }
public unsafe partial struct SankeyDiagramNodeOptions { public bool linkTypeMatching; }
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
public unsafe partial struct _GraphOperations { public static drabevo.DragModeValue getDragMode(nint p0) { return NativeState.Get<drabevo.DragModeValue>((long)p0, "GraphOperations.DragMode"); } public static bool removeAffordance(nint p0, int p1) { return NativeState.Get<bool>((long)p0, "GraphOperations.removeAffordance"); } public static void setDragMode(nint p0, drabevo.DragModeValue p1) { NativeState.Set((long)p0, "GraphOperations.DragMode", p1); } }
public unsafe partial struct _GraphRuleAction { public static void setShouldClearStyleAttributeValue(nint p0, SybeTix.AttributeNames p1, bool p2) { NativeState.Set((long)p0, "GraphRuleAction.ShouldClearStyleAttributeValue", p1); } }
public unsafe partial struct _GraphRuleContext { public static bool didEncounterGraphsWithMeaningfulColorAssignments(nint p0) { return NativeState.Get<bool>((long)p0, "GraphRuleContext.didEncounterGraphsWithMeaningfulColorAssignments"); } public static void setEpsilon(nint p0, double p1) { NativeState.Set((long)p0, "GraphRuleContext.Epsilon", p1); } }
public unsafe partial struct _GraphSkinModel { public static int* get_blendEndColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendEndColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendMode(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendStartColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_blendStartColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_dataSkin(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowBlur(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowColor(nint p0) { return (int*)NativeState.Create(); } public static int* get_glowColorFactor(nint p0) { return (int*)NativeState.Create(); } public static int* get_kpiSkin(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _HoverAffordanceEvent { public static void showHoverAffordance(nint p0) {  } }
public unsafe partial struct _InsetPieChartOtherSliceOptions { public static int* get_percent(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _InsetSizeAttributes { public static int* get_aspectRatio(nint p0) { return (int*)NativeState.Create(); } }
public unsafe partial struct _ItemEvent { public static int getObservationIndex(nint p0) { return NativeState.Get<int>((long)p0, "ItemEvent.ObservationIndex"); } public static void setObservationIndex(nint p0, int p1) { NativeState.Set((long)p0, "ItemEvent.ObservationIndex", p1); } }
}
namespace jiq {
public unsafe partial struct BxtyHandle { }
}
namespace kci {
public unsafe partial struct _Clear_guard { }
}
namespace std {
public unsafe partial struct BIRDModelContextSharedPtr { }
public unsafe partial struct erp { }
}
namespace transport {
public unsafe partial struct Depot { }
public enum DepotStatusValue { }
public unsafe partial struct EsriAuthenticationDomain { public unsafe partial struct EsriAuthDomainItem { } }
public unsafe partial struct EsriLogonStatus { public enum type { } }
public unsafe partial struct EsriPortalAuthenticationConfigurationType { public enum type { } }
public unsafe partial struct EsriPortalLogonStatus { public enum type { } }
public enum FolderTypeValue { }
public unsafe partial struct LogonStatus { public enum type { } }
public unsafe partial struct ReportImageSize { public unsafe partial struct ReportImageSizeItem { } }
public unsafe partial struct ReportStatus { public enum type { } }
public unsafe partial struct WebLogonAvailability { public enum type { } }
public unsafe partial struct _Depot { public static bool areTransportDebugFeaturesEnabled() { return NativeState.Get<bool>(0, "Depot.TransportDebugFeaturesEnabled"); } public static void changeAutoUpdateFrequency(nint p0, int p1) {  } public static void checkForFileUpdatesAndDownload(nint p0) {  } public static int getPasscodeAttempts(nint p0) { return NativeState.Get<int>((long)p0, "Depot.PasscodeAttempts"); } public static float getPasscodeTimeout(nint p0) { return NativeState.Get<float>((long)p0, "Depot.PasscodeTimeout"); } public static transport.DepotStatusValue getStatus(nint p0) { return NativeState.Get<transport.DepotStatusValue>((long)p0, "Depot.Status"); } public static bool isDebugEnabled(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.DebugEnabled"); } public static bool isPasscodeRequired(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.PasscodeRequired"); } public static void releaseDelayedEvents(nint p0) {  } public static bool restore(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.restore"); } public static void restoreAllSharedFromCache(nint p0) {  } public static void setDebug(nint p0, bool p1) { NativeState.Set((long)p0, "Depot.Debug", p1); } public static void setUseHighContrastReportStyle(nint p0, bool p1) { NativeState.Set((long)p0, "Depot.UseHighContrastReportStyle", p1); } public static bool shouldUseCatalogSearchViewModels(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.UseCatalogSearchViewModels"); } public static bool shouldUsePkceForOauth2(nint p0) { return NativeState.Get<bool>((long)p0, "Depot.UsePkceForOauth2"); } public static void simulateReportDownloadsFailed(nint p0) {  } public static void startCollectingLogs(nint p0, int p1, int p2) {  } public static void stopCollectingLogs(nint p0) {  } public static void updateTimers() {  } }
public unsafe partial struct _FolderItem { public static transport.FolderTypeValue getFolderType(nint p0) { return NativeState.Get<transport.FolderTypeValue>((long)p0, "FolderItem.FolderType"); } }
}
namespace vav {
public unsafe partial struct PromptOperation { public enum type { } }
public unsafe partial struct SidePanelControllerLevel { public enum type { } }
public unsafe partial struct VisualizationKind { public enum type { } }
public unsafe partial struct _IntegerContiguousRange { public static int getMax(nint p0) { return NativeState.Get<int>((long)p0, "IntegerContiguousRange.Max"); } public static int getMin(nint p0) { return NativeState.Get<int>((long)p0, "IntegerContiguousRange.Min"); } public static bool isInRange(nint p0, int p1) { return NativeState.Get<bool>((long)p0, "IntegerContiguousRange.InRange"); } }
}

