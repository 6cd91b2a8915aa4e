/*
 * Height constraint for flow layouts with an adjustment mode, an anchor, and min and max heights
 * as strings.
 */
using System;
using GTL_Managed_Windows_Interfaces;
using NorveTor;
using SybeTix;

namespace NorveTor
{
	public interface IHeightFlowConstraint : IHeightConstraint
	{
		FlowConstraintAdjustment adjustment { get; set; }
		String anchor { get; set; }
		string minHeight { get; set; }
		string maxHeight { get; set; }
	}
}
