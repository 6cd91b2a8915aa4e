using System;
using System.Runtime.InteropServices;

namespace BIRD {
	//
	// Declaration of original external struct BIRD::EditorProperty 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 520)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct EditorProperty
	
	{
		/// <summary>
		/// Opaque 520-byte block; the Int64 field forces 8-byte alignment.
		/// </summary>
		private System.Int64 _alignment;
		
	}
}
