/*
 * Direction of a flow layout, with implicit values ROWWISE 0 and COLUMNWISE 1.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;

namespace NorveTor
{
	public enum FlowLayoutDirection
	{
				ROWWISE,	
				COLUMNWISE	
		}
}
