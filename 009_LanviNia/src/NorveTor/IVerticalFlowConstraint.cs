/*
 * Vertical constraint with a position and string offsets to the previous and next elements.
 */
using GTL_Managed_Windows_Interfaces;
using NorveTor;
using SybeTix;

namespace NorveTor
{
	public interface IVerticalFlowConstraint : IVerticalConstraint
	{
		VerticalFlowConstraintPosition position { get; set; }
		string offsetPrevious { get; set; }
		string offsetNext { get; set; }
	}
}
