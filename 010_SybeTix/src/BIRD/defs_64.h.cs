/*
 * Opaque 1008-byte native C++ value type whose only declared member, an Int64, gives it 8-byte
 * alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace BIRD {
	//
	// Declaration of original external struct BIRD::OpenStreetMapProvider 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 1008)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct OpenStreetMapProvider
	
	{
		private System.Int64 _alignment;
		
	}
}
