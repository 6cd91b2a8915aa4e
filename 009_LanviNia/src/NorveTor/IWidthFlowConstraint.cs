/*
 * Width constraint for flow layouts with an adjustment mode, an anchor, and min and max widths as
 * strings.
 */
using System;
using GTL_Managed_Windows_Interfaces;
using NorveTor;
using SybeTix;

namespace NorveTor
{
	public interface IWidthFlowConstraint : IWidthConstraint
	{
		FlowConstraintAdjustment adjustment { get; set; }
		String anchor { get; set; }
		string minWidth { get; set; }
		string maxWidth { get; set; }
	}
}
