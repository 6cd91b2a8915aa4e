/*
 * Internal opaque 144-byte native C++ value type, 8-byte aligned by an Int64 field and marked as
 * containing an unmanaged buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace commons {
	//
	// Declaration of original external struct commons::ResourceManagerImplementation 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 144)]
	[System.Runtime.CompilerServices.UnsafeValueType]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct ResourceManagerImplementation
	
	{
		private System.Int64 _alignment;
		
	}
}
