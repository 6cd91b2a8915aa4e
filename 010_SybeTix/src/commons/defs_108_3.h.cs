/*
 * Opaque 136-byte native C++ value type; its only field, a private Int64, supplies 8-byte
 * alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace commons {
	//
	// Declaration of original external struct commons::GridDisplayRulesManager 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct GridDisplayRulesManager
	
	{
		private System.Int64 _alignment;
		
	}
}
