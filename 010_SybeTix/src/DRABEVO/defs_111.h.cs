/*
 * Opaque 216-byte native C++ value type; the private Int64 field exists only to give 8-byte
 * alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace drabevo {
	//
	// Declaration of original external struct drabevo::IDataMatrixLayoutPrototype 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 216)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct IDataMatrixLayoutPrototype
	
	{
		private System.Int64 _alignment;
		
	}
}
