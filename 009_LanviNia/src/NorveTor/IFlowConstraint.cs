/*
 * Groups horizontal, vertical, width and height flow constraints with a zIndex that is held as a
 * string.
 */
using NorveTor;
using SybeTix;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	public interface IFlowConstraint : IBIRDModel
	{
		string zIndex { get; set; }
		IHorizontalFlowConstraint horizontalConstraint { get; set; }
		IVerticalFlowConstraint verticalConstraint { get; set; }
		IWidthFlowConstraint widthConstraint { get; set; }
		IHeightFlowConstraint heightConstraint { get; set; }
	}
}
