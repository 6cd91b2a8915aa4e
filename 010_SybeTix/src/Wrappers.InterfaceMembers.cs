// Interface members that the wrappers' contracts ask for beyond what the wrapper files hold. Setters write the
// native field that the wrapper's getter reads; members with no native field keep their value on the managed side.
using System.Collections.Generic;
using NorveTor;
using GTL_displaylist_Interfaces;

namespace NorveTor
{
	public partial class VisibleCellsWrapper
	{
		/// <summary>
		/// Reads the native object's address from the wrapped class, adds the byte offset and
		/// passes the sum to Module1.bjsg, whose int pointer the setters below write through. For a
		/// native object at address A, setting horizontalIndex writes through bjsg(A + 40).
		/// </summary>
		private unsafe int* cell(long offset) { return global::Module1.bjsg(*(long*)getWrappedClass().op_PointerDereference() + offset); }
		/// <summary>
		/// Each of these getters returns the class's member of the same name, while each setter
		/// writes only the native field at its own offset.
		/// </summary>
		int IVisibleCells.horizontalIndex { get { return horizontalIndex; } set { unsafe { *cell(40L) = value; } } }
		int IVisibleCells.verticalIndex { get { return verticalIndex; } set { unsafe { *cell(152L) = value; } } }
		int IVisibleCells.horizontalCells { get { return horizontalCells; } set { unsafe { *cell(264L) = value; } } }
		int IVisibleCells.verticalCells { get { return verticalCells; } set { unsafe { *cell(376L) = value; } } }
	}

	public partial class OpenStreetMapProviderWrapper
	{
		/// <summary>
		/// Unlike cell, this returns the raw address, and each setter passes it through its own
		/// Module1 helper for that field's type.
		/// </summary>
		private unsafe long fieldAddress(long offset) { return *(long*)getWrappedClass().op_PointerDereference() + offset; }
		public string osmType { get; set; }
		public List<ITileServer> tileServers { get; set; }
		/// <summary>
		/// The native field is one byte: true is stored as 1 and false as 0.
		/// </summary>
		bool IOpenStreetMapProvider.useSSL { get { return useSSL; } set { unsafe { *(byte*)global::Module1.bbmu(fieldAddress(0xe0)) = (byte)(value ? 1 : 0); } } }
		/// <summary>
		/// The helper returns a typed pointer, and the value goes into its first element.
		/// </summary>
		int IOpenStreetMapProvider.numResolutions { get { return numResolutions; } set { unsafe { global::Module1.bbnb(fieldAddress(0x180))[0] = value; } } }
		double IOpenStreetMapProvider.maxResolution { get { return maxResolution; } set { unsafe { global::Module1.bbty(fieldAddress(0x220))[0] = value; } } }
	}

	public partial class GARRETRAReportUserStateWrapper
	{
		public IBIRDSchema xmlns { get; set; }
		public string date { get; set; }
		public string contentKey { get; set; }
		public List<IVisualElementUserState> visualElementUserStates { get; set; }
		/// <summary>
		/// The setter writes straight into the native struct through a typed pointer instead of an
		/// offset helper.
		/// </summary>
		int ISASReportUserState.currentSectionIndex { get { return currentSectionIndex; } set { unsafe { ((BIRD.GARRETRAReportUserState*)getWrappedClass().op_PointerDereference())->currentSectionIndex = value; } } }
	}
}

namespace LanviNia
{
	public partial class NumericGateValuesWrapper
	{
		/// <summary>
		/// Both setters write the float into the native struct field of the same name through a
		/// typed pointer.
		/// </summary>
		float INumericGateValues.min { get { return min; } set { unsafe { ((drabevo.NumericGateValues*)getWrappedClass().op_PointerDereference())->min = value; } } }
		float INumericGateValues.max { get { return max; } set { unsafe { ((drabevo.NumericGateValues*)getWrappedClass().op_PointerDereference())->max = value; } } }
	}

	public partial class RangeAttributesBundleWrapper
	{
		/// <summary>
		/// Works like cell in VisibleCellsWrapper, but goes through Module1.bcek and a cast to an
		/// int pointer.
		/// </summary>
		private unsafe int* color(long offset) { return (int*)Module1.bcek(*(long*)getWrappedClass().op_PointerDereference() + offset); }
		public IColorModel rangeColorModel { get; set; }
		public IColorModel rangeAltColorModel { get; set; }
		public IMarkerAttributes markerAttributes { get; set; }
		public string label { get; set; }
		/// <summary>
		/// The uint is reinterpreted as int with no overflow check, so the bit pattern survives:
		/// 0xFF000000 (4278190080) is stored as -16777216.
		/// </summary>
		uint IRangeAttributesBundle.kpiColor { get { return kpiColor; } set { unsafe { *color(0x1d8) = unchecked((int)value); } } }
		uint IRangeAttributesBundle.kpiActiveColor { get { return kpiActiveColor; } set { unsafe { *color(0x278) = unchecked((int)value); } } }
	}

	public partial class SankeyDiagramNodeOptionsWrapper
	{
		/// <summary>
		/// Null until initialize or the setter runs; initialize replaces any existing list with an
		/// empty one.
		/// </summary>
		public List<SankeyDiagramDisplayEnum> display { get; set; }
		public ITextAttributes nodeLabelAttributes { get; set; }
		public ITextAttributes nodeDetailsAttributes { get; set; }
		public IFillAttributes nodeFillAttributes { get; set; }
		public ILineAttributes nodeOutlineAttributes { get; set; }
		public ITextAttributes nodeTableAttributes { get; set; }
		bool ISankeyDiagramNodeOptions.linkTypeMatching { get { return linkTypeMatching; } set { unsafe { ((drabevo.SankeyDiagramNodeOptions*)getWrappedClass().op_PointerDereference())->linkTypeMatching = value; } } }

		/// <summary>Starts from no display flags.</summary>
		public void initialize() { display = new List<SankeyDiagramDisplayEnum>(); }
	}
}

namespace GTL_displaylist_Interfaces
{
	public partial class DisplayListRendererWrapper
	{
		/// <summary>The display list in the given format, as the native renderer serializes it.</summary>
		public unsafe string getSerializedDisplayList(DisplayListSerialization type) { return Module1.DisplayListRenderer_getSerializedDisplayList(*(long*)getWrappedClass().op_PointerDereference(), (int)type); }
	}
}
