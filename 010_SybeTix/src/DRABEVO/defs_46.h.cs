/*
 * Public opaque 248-byte native C++ value type whose single private Int64 field provides 8-byte
 * alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace drabevo {
	//
	// Declaration of original external struct drabevo::AxisRendererClassFactory 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 248)]
	[System.Runtime.CompilerServices.NativeCppClass]
	public unsafe struct AxisRendererClassFactory
	
	{
		private System.Int64 _alignment;
		
	}
}
