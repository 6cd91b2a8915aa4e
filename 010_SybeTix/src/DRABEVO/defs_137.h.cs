/*
 * Opaque 1288-byte native C++ value type, aligned to 8 bytes by its single private Int64 field.
 */
using System;
using System.Runtime.InteropServices;

namespace drabevo {
	//
	// Declaration of original external struct drabevo::RangeAttributesBundle 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 1288)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct RangeAttributesBundle
	
	{
		private System.Int64 _alignment;
		
	}
}
