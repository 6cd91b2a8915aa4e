/*
 * Horizontal placement in a flow constraint, with implicit values LEFT 0, CENTER 1 and RIGHT 2.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;

namespace NorveTor
{
	public enum HorizontalFlowConstraintPosition
	{
				LEFT,	
				CENTER,	
				RIGHT	
		}
}
