/*
 * Image scaling modes, implicitly numbered from NOSCALE 0 to TILE 5.
 */
using GTL_Managed_Windows_Interfaces;
using SybeTix;

namespace NorveTor
{
	public enum ScaleType
	{
				NOSCALE,	
				SCALETOFIT,	
				SCALE,	
				SCALEHEIGHT,	
				SCALEWIDTH,	
				TILE	
		}
}
