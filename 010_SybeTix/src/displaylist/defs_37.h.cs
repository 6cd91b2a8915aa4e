/*
 * Opaque 24-byte native C++ value type whose single private Int64 field sets 8-byte alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace displaylist {
	//
	// Declaration of original external struct displaylist::DisplayListRendererFactory 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct DisplayListRendererFactory
	
	{
		private System.Int64 _alignment;
		
	}
}
