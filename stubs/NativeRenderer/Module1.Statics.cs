// Stand-in for the native chart and report renderer (not in the repo): the shared formatter factory and the
// condition descriptions. With no report model loaded there is nothing to describe, so descriptions are empty.
using System.Collections.Generic;

internal unsafe partial class Module1
{
	internal static NativeLayouts.NativeRecord0083* GetSharedFormatterFactory() { return (NativeLayouts.NativeRecord0083*)NativeState.Create(); }
	internal static string ConditionsUtils_getExpressionDescription(NorveTor.ISASReport report, string visualElementName, string alertableStateName, string clauseName) { return ""; }
	internal static string ConditionsUtils_getExpressionDescription(NorveTor.ISASReport report, NorveTor.IVisualElement visualElement, NorveTor.IConditionReference conditionReference, NorveTor.IIfExpressionEntry ifEntry) { return ""; }
	internal static List<string> ConditionsUtils_getConditionScopeDescriptions(NorveTor.ISASReport report, NorveTor.IVisualElement visualElement, NorveTor.IConditionReference conditionReference) { return new List<string>(); }
}
