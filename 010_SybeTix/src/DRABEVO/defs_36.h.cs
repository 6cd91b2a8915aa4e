/*
 * Public opaque 536-byte native C++ value type, 8-byte aligned via its Int64 field and flagged as
 * containing an unmanaged buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace drabevo {
	//
	// Declaration of original external struct drabevo::AbstractRenderer 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 536)]
	[System.Runtime.CompilerServices.UnsafeValueType]
	[System.Runtime.CompilerServices.NativeCppClass]
	public unsafe struct AbstractRenderer
	
	{
		private System.Int64 _alignment;
		
	}
}
