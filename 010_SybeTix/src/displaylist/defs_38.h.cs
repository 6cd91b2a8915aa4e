/*
 * Opaque 8-byte native C++ value type; the private Int64 field alone fills the declared size
 * exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace displaylist {
	//
	// Declaration of original external struct displaylist::DisplayListRendererFactoryImplementation 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct DisplayListRendererFactoryImplementation
	
	{
		private System.Int64 _alignment;
		
	}
}
