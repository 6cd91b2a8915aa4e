// Stand-in for the native chart and report renderer (not in the repo): the shared formatter factory, condition
// descriptions, views made by the portable view factory, model objects and the layout engine. With no report model
// loaded there is nothing to describe or parse, so descriptions and parsed views are empty.
using System.Collections.Generic;

internal unsafe partial class Module1
{
	internal static NativeLayouts.NativeRecord0083* GetSharedFormatterFactory() { return (NativeLayouts.NativeRecord0083*)NativeState.Create(); }
	internal static string ConditionsUtils_getExpressionDescription(NorveTor.ISASReport report, string visualElementName, string alertableStateName, string clauseName) { return ""; }
	internal static string ConditionsUtils_getExpressionDescription(NorveTor.ISASReport report, NorveTor.IVisualElement visualElement, NorveTor.IConditionReference conditionReference, NorveTor.IIfExpressionEntry ifEntry) { return ""; }
	internal static List<string> ConditionsUtils_getConditionScopeDescriptions(NorveTor.ISASReport report, NorveTor.IVisualElement visualElement, NorveTor.IConditionReference conditionReference) { return new List<string>(); }
}

internal unsafe partial class Module1
{
	/// <summary>A new native view of the controller (or of its KPI at the index), drawn at the given size.</summary>
	internal static NativeLayouts.NativeBlock0883* BIRDPortableViewFactory_createView(long factory, long controller, uint index, int width, int height, bool opaqueBackground, bool enableAnimations) { return (NativeLayouts.NativeBlock0883*)NativeState.Create(); }
	/// <summary>The number of views parsed from the report; the stand-in reads no report files, so none.</summary>
	internal static uint BIRDPortableViewFactory_parseVisualElement(long factory, string reportDirectory, string visualElementName) { return 0; }
	internal static NativeLayouts.NativeBlock0883* BIRDPortableViewFactory_getParsedView(long factory, uint index) { return (NativeLayouts.NativeBlock0883*)NativeState.Create(); }
}

internal unsafe partial class Module1
{
	/// <summary>Builds a model object in the block.</summary>
	internal static NativeLayouts.NativeBlock0883* ConstructModel(NativeLayouts.NativeBlock0883* block) { return (NativeLayouts.NativeBlock0883*)NativeState.Construct(block); }
	/// <summary>The bounds that the layout gave each child, kept as its frame.</summary>
	internal static void LayoutEngine_layoutContainer(System.Collections.Generic.List<long> children, double x, double y, double width, double height) { foreach (long child in children) NativeState.Set(child, "PositionedModelController.Frame", new[] { x, y, width, height }); }
}
