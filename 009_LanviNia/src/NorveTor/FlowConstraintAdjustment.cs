/*
 * Adjustment modes for flow constraints; the implicit values are AUTO 0, RELATIVEADJUSTMENT 1 and
 * FIXEDADJUSTMENT 2.
 */
using SybeTix;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor
{
	public enum FlowConstraintAdjustment
	{
				AUTO,	
				RELATIVEADJUSTMENT,	
				FIXEDADJUSTMENT	
		}
}
