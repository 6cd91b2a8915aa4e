/*
 * Vertical placement in a flow constraint, with implicit values TOP 0, MIDDLE 1 and BOTTOM 2.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;

namespace NorveTor
{
	public enum VerticalFlowConstraintPosition
	{
				TOP,	
				MIDDLE,	
				BOTTOM	
		}
}
